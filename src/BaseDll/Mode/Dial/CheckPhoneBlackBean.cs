namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 用户拨测黑名单
    /// </summary>
    public class CheckPhoneBlackBean
    {
        /// <summary>
        /// Createdate is a string, so callers format and parse the date themselves.
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户名
        /// </summary>
        public string Account;
        /// <summary>
        /// 被叫号码
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 生效时间
        /// </summary>
        public string Createdate;

    }
}
