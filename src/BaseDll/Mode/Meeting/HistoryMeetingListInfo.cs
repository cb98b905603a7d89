/*
 * Holds one participant row of a past meeting: phone, role, start and end times, status, fee and
 * duration.
 */
namespace BaseDll.Mode.Meeting
{
    public class HistoryMeetingInfoBean
    {
        public int Id;
        public string Meetingid;
        public string Phonenum;
        public int Accountrole;
        public string Starttime;
        public string Endtime;
        public int Status;
        public decimal Costfee;
        public int Costtime;
    }
}
