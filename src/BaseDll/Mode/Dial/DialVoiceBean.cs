namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 语音拨测：文本转语音，语音直拨 日志对应的BEAN
    /// </summary>
    public class DialVoiceBean
    {
        ///<summary>
        /// Id
        /// </summary>
        public int Id;
        ///<summary>
        /// 帐户名
        /// </summary>
        public string Account;
        ///<summary>
        /// 被叫号码
        /// </summary>
        public string DescNum;
        ///<summary>
        /// 语音内容
        /// </summary>
        public string VoiceContent;
        ///<summary>
        /// 语音类型
        /// </summary>
        public int VoiceType;
        ///<summary>
        /// 计费SOURCE
        /// </summary>
        public string Source;
        ///<summary>
        /// 拨测时间
        /// </summary>
        public string DialTime;
        ///<summary>
        /// 返回给底层显示的ID信息
        /// </summary>
        public string DialId;
        ///<summary>
        /// 语音路径
        /// </summary>
        public string VoicePath;
    }
}
