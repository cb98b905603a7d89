/*
 * Paged holder for a message log row; the Is* flags are all strings rather than bools.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsMoLogBean:PageBean
    {
        public string Id;

        public string Account;

        public string Mobile;

        public string Content;

        public string Createtime;

        public string Isnotice;

        public string Isnew;

        public string Isphone;

        public string Isread;

        public string Isdel;

        public string IsName;

        public string IsHD;
    }
}
