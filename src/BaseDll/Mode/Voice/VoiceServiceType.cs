namespace BaseDll.Mode.Voice
{
    /// <summary>
    /// 语音类型
    /// </summary>
    public static class VoiceServiceType
    {
        /// <summary>
        /// 语音短信
        /// </summary>
        public const string VoiceSms = "voicesms";

        /// <summary>
        /// 拨号
        /// </summary>
        public const string DialPhone = "phone";

        /// <summary>
        /// 短信拨号
        /// </summary>
        public const string DialSms = "dialsms";

        /// <summary>
        /// 拨号会议
        /// </summary>
        public const string DialMeeting = "meeting";

        /// <summary>
        /// 回呼
        /// </summary>
        public const string WebCall = "webcall";

        /// <summary>
        /// faxdial
        /// </summary>
        public const string Fax = "fax";


        /// <summary>
        /// 批量语音
        /// </summary>
        public const string MarketVoice = "marketvoice";
    }
}
