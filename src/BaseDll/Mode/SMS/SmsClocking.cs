/*
 * Paged holder for a timed SMS. Besides Id, only TimingType is an int; the send date, next send
 * time and begin/end times are strings.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsClockingBean: PageBean
    {
        public int Id;

        public string Account;

        public string Mobile;

        public string Content;

        public string SendMmethod;

        public int TimingType;

        public string SendDate;

        public string Isexpired;

        public string NextSendTime;

        public string BeginTime;

        public string EndTime;

        public string SmsId;

    }
}
