/*
 * Links an account to one seat extension number under an auto-increment id.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoicePhoneBean
    {
        //自增ID
        public int Id;

        //用户账号
        public string Account;

        //坐席分机号
        public string Phonenum;

    }
}
