/*
 * Float counterpart of AccountFeeBean: each int fee field maps to a same-named float holding the
 * value divided by 1000, built by the static GetObj. Unlike AccountFeeBean it does not derive from
 * BaseService, so it carries no Idx, Sid or Optype and has no body-string method. Account is a
 * property here but a field on the source.
 */
using BaseDll.Mode.DC;

namespace BaseDll.Mode.DC
{
    public class AccountFeeBean1
    {
        /// <summary>
        /// Takes the source bean's Account string unchanged, with no scaling.
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Money and each fee field below hold the int source divided by 1000, e.g. 2500 becomes
        /// 2.5 and 0 stays 0.
        /// </summary>
        public float Money;
        public float Feesms;
        public float Feesmsfree;
        public float Feefax;
        public float Feefaxrec;
        public float Feefaxsend;
        public float Feefaxfree;
        public float Fee400sub;
        public float Fee400dir;
        public float Fee400web800;
        public float Fee400free;
        public float Feeweb800;
        public float Feemeeting;
        public float Feemeetingfree;
        public float Feemms;
        public float Feemmsfree;
        public float Feevoicebox;
        public float Feevoiceboxfree;
        public float Feevoicesms;
        public float Feevoicesmsfree;
        public float Feedialphone;
        public float Feedialphonefree;
        public float Feering;
        public float Feeringfree;
        public float Feejumpwindow;
        public float Feejumpwindowfree;
        public float Feezone;
        public float Feezonefree;
        public float Margin;
        public float Feeemail;
        public float Feeemailfree;
        public float Feevideomeet;
        public float Feevideomeetfree;
        public float FeeVip;
        public float Feecode;
        public float Feecodefree;
        public float Feemarketvoice;
        public float Feemarketvoicefree;

        /// <summary>
        /// 账户费用表对象转换为AccountFeeBean1对象
        /// </summary>
        /// <param name="bean">账户费用对象</param>
        /// <returns>账户费用对象1</returns>
        public static AccountFeeBean1 GetObj(AccountFeeBean bean)
        {
            // Dividing by 1000.0f promotes the int to float, so this is not integer division: 1
            // gives 0.001 rather than 0. Float keeps only about seven significant digits, so a
            // source of 123456789 does not come back as exactly 123456.789. A null bean throws
            // NullReferenceException on the first member read. Fields are mapped by hand, so a new
            // fee field must be added to both classes and to this initializer, or it silently
            // stays 0.
            return new AccountFeeBean1()
            {
                Account = bean.Account,
                Money = (bean.Money / 1000.0f),
                Feesms = (bean.Feesms / 1000.0f),
                Feesmsfree = (bean.Feesmsfree / 1000.0f),
                Feefax = (bean.Feefax / 1000.0f),
                Feefaxrec = (bean.Feefaxrec / 1000.0f),
                Feefaxsend = (bean.Feefaxsend / 1000.0f),
                Feefaxfree = (bean.Feefaxfree / 1000.0f),
                Fee400sub = (bean.Fee400sub / 1000.0f),
                Fee400dir = (bean.Fee400dir / 1000.0f),
                Fee400web800 = (bean.Fee400web800 / 1000.0f),
                Fee400free = (bean.Fee400free / 1000.0f),
                Feeweb800 = (bean.Feeweb800 / 1000.0f),
                Feemeeting = (bean.Feemeeting / 1000.0f),
                Feemeetingfree = (bean.Feemeetingfree / 1000.0f),
                Feemms = (bean.Feemms / 1000.0f),
                Feemmsfree = (bean.Feemmsfree / 1000.0f),
                Feevoicebox = (bean.Feevoicebox / 1000.0f),
                Feevoiceboxfree = (bean.Feevoiceboxfree / 1000.0f),
                Feevoicesms = (bean.Feevoicesms / 1000.0f),
                Feevoicesmsfree = (bean.Feevoicesmsfree / 1000.0f),
                Feedialphone = (bean.Feedialphone / 1000.0f),
                Feedialphonefree = (bean.Feedialphonefree / 1000.0f),
                Feering = (bean.Feering / 1000.0f),
                Feeringfree = (bean.Feeringfree / 1000.0f),
                Feejumpwindow = (bean.Feejumpwindow / 1000.0f),
                Feejumpwindowfree = (bean.Feejumpwindowfree / 1000.0f),
                Feezone = (bean.Feezone / 1000.0f),
                Feezonefree = (bean.Feezonefree / 1000.0f),
                Margin = (bean.Margin / 1000.0f),
                Feeemail = (bean.Feeemail / 1000.0f),
                Feeemailfree = (bean.Feeemailfree / 1000.0f),
                Feevideomeet = (bean.Feevideomeet / 1000.0f),
                Feevideomeetfree = (bean.Feevideomeetfree / 1000.0f),
                FeeVip = (bean.FeeVip / 1000.0f),
                Feecode = (bean.Feecode / 1000.0f),
                Feecodefree = (bean.Feecodefree / 1000.0f),
                Feemarketvoice = (bean.Feemarketvoice / 1000.0f),
                Feemarketvoicefree = (bean.Feemarketvoicefree / 1000.0f)
            };
        }
    }
}
