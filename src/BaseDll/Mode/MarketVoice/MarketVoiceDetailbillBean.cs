/*
 * Pageable call bill: source and target numbers, content, and an int count of seconds used.
 * Costfee is a string here, and so are the key, the status and the start and end times.
 */
using System.Xml.Serialization;

namespace BaseDll.Mode.MarketVoice
{
    public class MarketVoiceDetailbillBean:PageBean
    {
        public string Id;
        public string Account;
        //手机号码
        public string Srcnum;

        public string Descnum;

        public string VoiceContent;

        public int Costtime;

        public string Costfee;

        public string Pushkey;


        public string Status;

        public string Starttime;
        public string Endtime;
      
    }
}
