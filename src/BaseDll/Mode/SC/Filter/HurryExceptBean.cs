namespace BaseDll.Mode.SC.Filter
{
    /// <summary>
    /// 忙号码例外账户
    /// </summary>
    public class HurryExceptBean
    {
        /// <summary>
        /// Type uses 0, 1 and 2 here, unlike the 1, 10 and 20 of ChannelBean.MobileType.
        /// </summary>
        public string Account;
        public string Mobile;
        /// <summary>
        /// 0=手机，1=联通，2=电信
        /// </summary>
        public int Type;
    }
}
