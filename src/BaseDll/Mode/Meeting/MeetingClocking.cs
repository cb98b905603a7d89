/*
 * Holds a scheduled meeting entry: start time, an integer Issend flag, send method, outgoing user
 * and TTS content.
 */
namespace BaseDll.Mode.Meeting
{
    public class MeetingClockingBean
    {
        public int Id;
        public string Account;
        public string Meetingid;
        public string Starttime;
        public int Issend;
        public string Outuser;
        public int Sendmethod;
        public string Ttscontent;
    }
}
