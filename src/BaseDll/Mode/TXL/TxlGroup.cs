/*
 * Holds a group: integer id, owning account, name, status and creation date.
 */
namespace BaseDll.Mode.TXL
{
    public class TxlGroupBean
    {
        public int GroupId;

        public string Account;

        public string GroupName;

        public string Status;

        public string CreateDate;
    }
}
