namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// Wraps private fields in plain properties with no validation, unlike SC.Sms.ChannelBean,
    /// which uses public fields.
    /// </summary>
    public class ChannelBean
    {
        /// <summary>
        /// ID
        /// </summary>
        private int id;
        /// <summary>
        /// 通道代码
        /// </summary>
        private string channelCode;

        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 通道代码
        /// </summary>
        public string ChannelCode
        {
            get { return channelCode; }
            set { channelCode = value; }
        }
    }
}
