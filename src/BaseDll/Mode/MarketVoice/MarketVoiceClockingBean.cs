namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Format, Timingtype and Isstart hold numeric codes as strings; with no initializers, a new
    /// instance leaves them null rather than at the documented defaults.
    /// </summary>
    public class MarketVoiceClockingBean:PageBean
    {

        //自增ID
        public string Id;
        //用户账号
        public string Account;
        //被叫电话
        public string Descnum;

        //语音播放文件格式(0文件 默认 1内容)
        public string Format;
        //定时发送时间
        public string Sendtime;

        //定时类型（0定时任务1即时任务  默认是1）
        public string Timingtype;

        //开始标识（0未开始 1已开始）
        public string Isstart;

        //语音播放文件wav格式为PCM Mon 8k 16Bit
        public string Voicepath;

        //语音播放内容
        public string Voicecontent;

        //线路编码
        public string Channelcode;

        //记录入库时间
        public string Createtime;


    }
}
