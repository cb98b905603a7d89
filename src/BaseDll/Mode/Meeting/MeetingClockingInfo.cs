/*
 * Holds one phone number's role and Issend flag within a scheduled meeting.
 */
namespace BaseDll.Mode.Meeting
{
    public class MeetingClockingInfoBean
    {
        public int Id;
        public string Meetingid;
        public string Phonenum;
        public int Accountrole;
        public int Issend;
    }
}
