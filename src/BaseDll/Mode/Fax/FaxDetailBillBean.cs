/*
 * Pageable fax bill row; start and end times are strings, CostTime is an int and CostFee is a
 * decimal.
 */
namespace BaseDll.Mode.Fax
{
    public class FaxDetailBillBean:PageBean
    {
        public  string Id;
        public string Account;
        public string FaxNum;
        public string FaxId;
        public string StartTime;

        public string EndTime;

        public int CostTime;

        public decimal CostFee;

        public string FaxDir;
    }
}
