/*
 * Paged holder for a past meeting record, with Costfee as a decimal and Sendmethod as an int.
 */
namespace BaseDll.Mode.Meeting
{
    public class HistoryMeetingBean: PageBean
    {
        public int Id;
        public string Account;
        public string Meetingid;
        public string Meetingstartdate;
        public decimal Costfee;
        public string Ttscontent;
        public int Sendmethod;
    }
}
