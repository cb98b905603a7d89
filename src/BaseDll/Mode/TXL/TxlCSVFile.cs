/*
 * Records a file path for an account and group, together with its type, agent code and creation
 * time.
 */
using System;

namespace BaseDll.Mode.TXL
{
    public class TxlCSVFileBean
    {
        public int Id;

        public string Account;

        public string FilePath;

        public string GroupId;

        public string CreateTime;

        public string Type;

        public string AgentCode;

    }
}
