/*
 * One voice call task as submitted: account, type and id, content or generated file path, caller
 * and called numbers, confirm key, partner id, session key, user IP and display number.
 * Iscreatevoicepath is the only int flag. Voicetype is coded 0 or 1 but is stored as a string, so
 * checks on it compare text.
 */
namespace BaseDll.Mode.Route
{
    public class CVoiceMtMissionBean
    {
        //自增ID
        public int Id;
        //用户账号
        public string Account;
        //语音类型（0：文件播放  1：TTS文本播放）
        public string Voicetype;
        //语音ID(例如验证码或者固定的文件标识码)
        public string Voiceid;
        //语音内容（txt格式为：UTF-16LE）
        public string Voicecontent;
        //主叫号码
        public string Srccallnum;
        //被叫号码
        public string Destcallnum;
        //提交时间
        public string Createtime;
        //tts生成后存放的文件路径，文件格式为txt
        public string Voicepath;
        //1：需要生成TTS文件  2：新闻播报需要写入uservoicepath文件
        public int Iscreatevoicepath;
        //确认键（用于二次确认使用）
        public string Confirmkey;
        //合作商ID（提交时赋值，任务状态汇报时，按此值转发给合作商）
        public string Pid;
        //key值（用于以后的话单查询，呼叫状态查询，呼叫状态推送）
        public string Sessionid;

        //用户IP
        public string Userip;

        //指定显示号码
        public string Shownum;

    }
}
