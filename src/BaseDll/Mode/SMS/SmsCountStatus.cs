/*
 * Holds a status with its count, an integer type, a reason and a table name.
 */
using System;

namespace BaseDll.Mode.SMS
{
    public class SmsCountStatusBean
    {
        public string Status;

        public string Count_status;

        public int Type;

        public string Reason;

        public string TableName;
    }
}
