/*
 * Pageable email send task; Num is its only numeric field, and every other field, dates and status
 * included, is a string.
 */
namespace BaseDll.Mode.Email
{
    public class EmailMtMissionBean:PageBean
    {
        public  string Id;
        public string Account;
        public string Email;
        public string CreateDate;

        public string Status;
        public string Content;
        public string Title;
        public string Format;
        public string Channel;
        public int Num;
        public string TxtPath;

    }
}
