/*
 * Rate settings exposed as auto-properties; deriving from BaseService, every one appears in
 * GetBodyString after Idx, together with Sid and Optype, whereas field-based beans would not.
 */
using BaseDll.Mode.DC.Filter;

namespace BaseDll.Mode.DC
{
    public class FeeRateBean : BaseService
    {
        public string Account
        {
            get;
            set;
        }

        public string ProductType
        {
            get;
            set;
        }

        public string Channel
        {
            get;
            set;
        }

        public decimal FeeRate
        {
            get;
            set;
        }

        public int CommonSmsFeeLen
        {
            get;
            set;
        }

        public int LongSmsFeeLen
        {
            get;
            set;
        }
        public int FeeMaxLen
        {
            get;
            set;
        }
    }
}
