/*
 * Pageable record of a message that failed to send, with ErrorMsg beside it. Every field is a
 * string; the String and string spellings name the same type.
 */
using System;

namespace BaseDll.Mode.SMS
{
    public class SmsMtsendErrorBean : PageBean
    {
        public String Id;
        public String Account;
        public String Mobile;
        public String Format;
        public String Content;
        public String Channel;
        public String Packageid;
        public String Createtime;
        public String Smsid;
        public String Source;
        public String Status;
        /// <summary>
        /// 用户IP
        /// </summary>
        public string Remark;
        public string ErrorMsg;
        public String Senduser;
        public String Createdate;
    }
}
