/*
 * Holds one message log row. Mobile, content, SmsId, status and the times are strings; SendMethod,
 * SendCount and MobileType are ints, and ChannelFee is a decimal.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsMtLogBean
    {
        public int Id;

        public string Account;

        public string Mobile;

        public string Content;

        public string SmsId;

        public string Status;

        public string CreateTime;

        public int SendMethod;

        public string R1;

        public string AppName;

        public int SendCount;

        public string Source;

        public string StatusTime;

        public decimal ChannelFee;

        public int MobileType;
    }
}
