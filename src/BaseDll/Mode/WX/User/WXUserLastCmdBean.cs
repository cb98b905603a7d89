/*
 * Last command of a user, with a code and a mobile; LastTime defaults to the local clock at
 * construction.
 */
using System;

namespace BaseDll.Mode.WX.User
{
    public class WXUserLastCmdBean
    {
        public string OpenId;
        public string Cmd;
        public string Code;
        public string Mobile;
        public DateTime LastTime = DateTime.Now;


    }
}
