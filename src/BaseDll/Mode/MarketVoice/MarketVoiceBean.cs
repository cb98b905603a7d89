namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Channelcode and Isstart are strings here; MarketVoiceChannelBean holds Channelcode as an
    /// int.
    /// </summary>
    public class MarketVoiceBean:PageBean
    {
        //自增ID
        public string Id;
        //用户账号
        public string Account;
        //被叫电话
        public string Descnum;
        //语音播放文件(wav格式为PCM Mon 8k 16Bit)
        public string Voicepath;

        //语音播放内容
        public string Voicecontent;

        //记录入库时间
        public string Createtime;

        //线路编码(生成系统为谁服务)
        public string Channelcode;

        //案件回访0未开始1已开始
        public string Isstart;
    }
}
