/*
 * Links an account to a pass-through number; Defaultnum is an int flag rather than a string.
 */
using System.Xml.Serialization;

namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoicePassthroughNumBean
    {
        //自增ID
        public int Id;

        //用户账号
        public string Account;

        //透传号码
        public string Passthroughnum;

        //是否设为默认号码1表示设为默认
        public int Defaultnum;

    }
}
