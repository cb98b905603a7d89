/*
 * Pageable voice file setting per account: path, content text, status, default, upload and time
 * fields. All are strings, so flag checks compare text.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoiceWavConfigBean:PageBean
    {
        //自增ID
        public string Id;

        //用户账号
        public string Account;

        //语音目录地址
        public string Wavpath;

        //语音文件内容
        public string Wavcontent;

        //状态
        public string Status;

        //是否默认使用
        public string Defaultsend;

        //是否上传过
        public string Isupload;

        //入库时间
        public string Transtime;

    }
}
