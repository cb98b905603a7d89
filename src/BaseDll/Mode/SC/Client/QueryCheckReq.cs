/*
 * Paging request for an account; RecordNum starts at 30 and Page at 0 unless the caller sets them.
 */
namespace BaseDll.Mode.SC.Client
{
    public class QueryCheckReq
    {
        public short Page;
        public string Account;
        public short RecordNum = 30;
    }
}
