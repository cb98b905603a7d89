/*
 * Response carrier that pairs a user id with a QuickMark string and a Random string.
 */
using System;
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.Ent
{
    public class EntMTCodeRspBean
    {
        public string UserId;
        public string QuickMark;
        public string Random;
    }
}
