/*
 * Paged data holder (it inherits PageBean) for a reminder. Every field is a string, including the
 * schedule parts Year, Month, Day, Hours, Minutes and Weekday, so no type checking applies to them
 * here.
 */
namespace BaseDll.Mode.KingTime
{
    public class TiXingBean: PageBean
    {
        public string Id;
        public string Account;
        public string TxTitle;
        public string TxContent;
        public string TxType;
        public string TxMethod;
        public string TxMethoddesc;
        public string StartTime;
        public string NextTime;
        public string Status;
        public string SendMethod;
        public string Issend;
        public string Month;
        public string Day;
        public string Hours;
        public string Minutes;
        public string Year;
        public string Weekday;
        public string Sid;
        public string Statuss;
        public string Mobile;
    }
}
