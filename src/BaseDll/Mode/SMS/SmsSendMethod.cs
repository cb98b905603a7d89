/*
 * Holds one send method's limits: mobile type, short and maximum lengths, long fee length,
 * description and table name.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsSendMethodBean
    {
        public int Id;

        public string SendMethod;

        public int MobileType;

        public int ShortLen;

        public int MaxLen;

        public int LongFeeLen;

        public string Description;

        public string TableName;
    }
}
