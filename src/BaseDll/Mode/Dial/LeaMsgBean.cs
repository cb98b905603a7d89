/*
 * Record of one stored message file between a caller number and a called number, pageable through
 * PageBean, with check and delete flags.
 */
namespace BaseDll.Mode.Dial
{
    public class LeaMsgBean:PageBean
    {
        public int Id;
        public string Account;
        public string CallerNum;
        public string CalleredNum;
        public string MsgFileName;
        public string InsertTime;
        public int IsCheck;
        public int IsDel;
    }
}
