/*
 * Pageable saved message with an int id, a user id, a mobile, content and a creation time string.
 */
using System;

namespace BaseDll.Mode.SMS
{
    public class SmsSaveSmsBean : PageBean
    {
        public int Id;

        public String Userid;

        public String Mobile;

        public String Content;

        public String Createtime;



    }
}
