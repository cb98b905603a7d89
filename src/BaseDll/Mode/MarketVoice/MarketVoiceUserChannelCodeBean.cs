/*
 * Pageable link of an account to a line code; Channelcode is a string here, while
 * MarketVoiceChannelBean stores it as an int.
 */
namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoiceUserChannelCodeBean:PageBean
    {
        //自增ID
        public string Id;

        //用户账号
        public string Account;

        //线路代码
        public string Channelcode;
        //是否为默认通道1表示默认用通道
        public int Defaultchannel;
    }
}
