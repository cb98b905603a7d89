/*
 * Query-style holder with a table name and filters such as a status array and a start/end time. It
 * has its own PageSize and CurrentPage fields instead of inheriting PageBean.
 */
namespace BaseDll.Mode.SMS.In
{
    public class SMSInMtLogBean
    {
        public string TableName;

        public string Id;

        public string Account;

        public string Mobile;

        public string Content;

        public string SendMethod;

        public string[] Statuss;

        public string Status;

        public string StartTime;

        public string EndTime;

        public string Source;

        public int PageSize;

        public int CurrentPage;
    }
}
