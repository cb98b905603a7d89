namespace BaseDll.Mode.API
{
    /// <summary>
    /// WebService动态IP对应关系表
    /// </summary>
    public class WebServiceIpBean : PageBean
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
        /// IP地址
        /// </summary>
        public string Ip;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Createtime;

    }
}
