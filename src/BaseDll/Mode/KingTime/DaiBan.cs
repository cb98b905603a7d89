/*
 * Paged data holder (it inherits PageBean) for a to-do item; every field, including times and
 * status, is a string.
 */
namespace BaseDll.Mode.KingTime
{
    public class DaiBanBean: PageBean
    {
        public string Id;
        public string Account;
        public string Dbtitle;
        public string Dbcontent;
        public string Prority;
        public string Degree;
        public string EndTime;
        public string CreateTime;
        public string Sid;
        public string Status;
    }
}
