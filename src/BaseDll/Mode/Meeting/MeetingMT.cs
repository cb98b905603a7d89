/*
 * Declares three plain holders. MeetingMTBean gathers the fields of a meeting send request; apart
 * from the int Issendsms, all of them are strings. MeetingcountBean holds a content record with
 * integer Cid, Mid and Status. MeetingtypeBean holds a type name with integer Mid and Status.
 */
namespace BaseDll.Mode.Meeting
{
    public class MeetingMTBean
    {
        public string Account;

        public string Meetingid;

        public string Sendtime;

        public string Ttscontent;

        public string Sendmethod;

        public string Zcrnum;

        public string Cyrnum;

        public int Issendsms;

        public string Content;

        public string Delaytime;

        public string Outuser;
    }

    public class MeetingcountBean
    {
        public int Cid;

        public int Mid;

        public string Content;

        public string Account;

        public int Status;

        public string Createdate;

        public string Phone;
    }

    public class MeetingtypeBean
    {
        public int Mid;

        public string Typename;

        public int Status;

        public string Userid;
    }
}
