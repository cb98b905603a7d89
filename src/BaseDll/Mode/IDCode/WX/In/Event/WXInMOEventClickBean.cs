namespace BaseDll.Mode.IDCode.WX.In.Event
{
    /// <summary>
    /// 下行菜单返回消息时使用
    /// 事件类型	CLICK
    /// </summary>
    public class WXInMOEventClickBean : WXInMOEventBean
    {
        /// <summary>
        /// EventKey is declared on each subclass rather than on WXInMOEventBean.
        /// </summary>
        public string EventKey;
    }
}
