/*
 * Holds an active meeting record: id, account, meeting id, start date, TTS content and send
 * method.
 */
namespace BaseDll.Mode.Meeting
{
    public class OnlineMeetingBean
    {
        public int Id;
        public string Account;
        public string Meetingid;
        public string Meetingstartdate;
        public string Ttscontent;
        public int Sendmethod;
    }
}
