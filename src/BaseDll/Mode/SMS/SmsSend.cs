/*
 * Holds a send request's fields: account, content, mobile, method, sign, text path, key content,
 * level, status and several ids. Most fields are strings; only Level, Status and Num are ints, and
 * Smsradio combines two values in one string.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsSendBean
    {
        public string Account;

        public string Content;

        public string Mobile;

        //表示目前短信池中的数量(以及格式：数量;等待时间)
        public string Smsradio;

        public string SendMethod;

        public string Mtype;

        public string Mcont;

        public string Formart;

        public string Sign;

        public string Txtpath;

        public int Level;

        public string KeyContent;

        public int Status;

        public string SmsId;

        public string PackageId;

        public string Source;

        public int Num;

        public string MemberIdstr;

        public string LoginId;

        public string OrgId;
    }
}
