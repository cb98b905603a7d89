namespace BaseDll.Mode.API
{
    /// <summary>
    /// 授权码通道授权码对应关系表（已作废，可新建授权码(change)取代原来功能模块）
    /// </summary>
    public class WebServiceChannelCodeConfigBean : PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id;

        /// <summary>
        /// 帐户名
        /// </summary>
        public string Account;

        /// <summary>
        /// 通道授权码
        /// </summary>
        public string Channelcode;

        /// <summary>
        /// 操作类型（1通道；2授权码）
        /// </summary>
        public string Opttype;

        /// <summary>
        /// 开关：0关闭；1开启
        /// </summary>
        public string Start;

        /// <summary>
        /// 授权码创建时间
        /// </summary>
        public string Createtime;

    }
}
