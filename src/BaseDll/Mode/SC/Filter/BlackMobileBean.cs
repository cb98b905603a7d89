namespace BaseDll.Mode.SC.Filter
{
    /// <summary>
    /// 黑号码
    /// </summary>
    public class BlackMobileBean
    {
        /// <summary>
        /// ChannelIndx is a comma-wrapped list, with leading and trailing commas, as the example
        /// shows.
        /// </summary>
        public string Mobile;//黑号码
        /// <summary>
        /// 通道前缀，e.g.
        /// ,YidongEProxy;60750_1,YidongSProxy;60751_1,
        /// </summary>
        public string ChannelIndx;//该黑号码属于哪些通道,
    }
}
