/*
 * Number-filtering result for a batch: a total count and three per-group counts, plus strings for
 * the split number lists and for the send, error, black and hurry lists. It inherits Start, End
 * and Status from SmsBaseBean. The strings start empty rather than null.
 */
using System;

namespace BaseDll.Mode.SC.Sms
{
    [Serializable]
    public class MobileBean : SmsBaseBean
    {
        public int TotalNum;
        public int MobileNum;
        public int UnionNum;
        public int TelNum;

        public string Mobile = string.Empty;
        public string Union = string.Empty;
        public string Tel = string.Empty;
        public string SendMobile = string.Empty;
        public string Err = string.Empty;
        public string Black = string.Empty;
        public string Hurry = string.Empty;
        public short SendMobileType;
    }
}
