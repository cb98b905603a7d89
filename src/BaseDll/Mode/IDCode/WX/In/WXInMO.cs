namespace BaseDll.Mode.IDCode.WX.In
{
    public class WXInMOVoiceBean : WXInMOBean      //语音
    {
        public string MediaId;            //Media ID
        public string Format;             //格式 如amr, speex 等
        public string Recognition;        //语音识别结果，使用UTF8编码
    }

    /// <summary>
    /// Holds the same three fields as WXInMOVoiceBean, but the media id is spelled MediaID here.
    /// </summary>
    public class WXInMOVoiceIdentifyBean : WXInMOBean      //语音   有识别结果时的数据格式
    {
        public string MediaID;
        public string Format;
        public string Recognition;            //语音识别结果，UTF8编码
    }
}
