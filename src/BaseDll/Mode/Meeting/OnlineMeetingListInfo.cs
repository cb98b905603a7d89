/*
 * Holds one participant row of an active meeting, including its start and end times, status and
 * user name.
 */
namespace BaseDll.Mode.Meeting
{
    public class OnlineMeetingInfoBean
    {
        public int Id;
        public string Meetingid;
        public string Phonenum;
        public int Accountrole;
        public string Starttime;
        public string Endtime;
        public int Status;
        public string Username;
    }
}
