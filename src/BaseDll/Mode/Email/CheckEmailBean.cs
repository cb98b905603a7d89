/*
 * Pageable email check record: account, address, date, send flag, content, type, title and
 * channel, all held as strings.
 */
namespace BaseDll.Mode.Email
{
    public class CheckEmailBean:PageBean
    {
        public string Id;
        public string Account;
        public string Email;
        public string CheckDate;
        public string Issend;
        public string Content;
        public string EmailType;
        public string Title;
        public string Channel;
    }
}
