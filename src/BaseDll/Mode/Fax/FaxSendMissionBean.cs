/*
 * Fax send task with a target number, image path, title, page count, send count, send time,
 * decimal PreMoney amount, queue flag and priority.
 */
namespace BaseDll.Mode.Fax
{
    public class FaxSendMissionBean
    {
        public int Id;
        public string Account;
        public string FaxId;
        public string FaxIndex;
        public string ToFaxNum;
        public string TiffPath;
        public string Title;
        public int TiffPage;

        /// <summary>
        /// Spelled with a double S, so any mapping by name must match SsendCount exactly.
        /// </summary>
        public int SsendCount;

        public string SendTime;

        public decimal PreMoney;

        public int IsQueue;
        public int Priority;
    }
}
