namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// Same name as BaseDll.Mode.SMS.ChannelBean; only the namespace tells them apart.
    /// </summary>
    public class ChannelBean
    {
        public string Id;//KEY 通道id
        /// <summary>
        /// 1=手机短信，10=联通手机短信，20=电信手机短信
        /// </summary>
        public short MobileType;//默认只有手机短信这道。
        /// <summary>
        /// 通道发送结构体。目前暂不再需要。忙号码在总发送器上进行限制。
        /// </summary>
        public string SendMethod;
    }
}
