/*
 * Pageable log of one sent email, with its creation time, open time and status all held as
 * strings.
 */
namespace BaseDll.Mode.Email
{
    public class EmailLogBean:PageBean
    {
        public  string Id;

        public string Account;

        public string Email;

        public string CreateTime;

        public string Content;

        public string Title;

        public string Status;

        public string OpenTime;

        public string EmailId;
    }
}
