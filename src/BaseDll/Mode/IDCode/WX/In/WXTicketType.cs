namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 静态二维码类型定义
    /// </summary>
    public enum WXTicketType
    {
        /// <summary>
        /// 动态
        /// </summary>
        Dynamic,

        /// <summary>
        /// 静态
        /// </summary>
        Static,

    }
}
