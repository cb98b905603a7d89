/*
 * Pageable record whose field names stand as spelled; mapping by name must match Stauts and
 * Creatdate exactly.
 */
namespace BaseDll.Mode.Kdd
{
    public class ScdxBean:PageBean
    {
        public  string Id;
        public string Account;
        public string Tid;
        public string Nr;
        public string Phone;
        public string Name;
        public string Stauts;
        public string Creatdate;
    }
}
