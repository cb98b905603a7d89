/*
 * Stores an account's fee figures as public int fields, and GetBodyString1 turns them into a
 * $-joined name:value string with each value divided by 1000. The inherited BaseService members
 * are properties, not fields, so they never reach that loop. AccountFeeBean1.GetObj performs the
 * same division by 1000 into float fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using BaseDll.Mode.DC.Filter;
using System.Runtime.Serialization.Json;

namespace BaseDll.Mode.DC
{
    /// <summary>
    /// 账户费用表
    /// </summary>
    public class AccountFeeBean : BaseService
    {
        public string Account;
        public int Money;
        public int Feesms;
        public int Feesmsfree;
        public int Feefax;
        public int Feefaxrec;
        public int Feefaxsend;
        public int Feefaxfree;
        public int Fee400sub;
        public int Fee400dir;
        public int Fee400web800;
        public int Fee400free;
        public int Feeweb800;
        public int Feemeeting;
        public int Feemeetingfree;
        public int Feemms;
        public int Feemmsfree;
        public int Feevoicebox;
        public int Feevoiceboxfree;
        public int Feevoicesms;
        public int Feevoicesmsfree;
        public int Feedialphone;
        public int Feedialphonefree;
        public int Feering;
        public int Feeringfree;
        public int Feejumpwindow;
        public int Feejumpwindowfree;
        public int Feezone;
        public int Feezonefree;
        public int Margin;
        public int Feeemail;
        public int Feeemailfree;
        public int Feevideomeet;
        public int Feevideomeetfree;
        public int FeeVip;
        public int Feecode;
        public int Feecodefree;
        public int Feemarketvoice;
        public int Feemarketvoicefree;

        /// <summary>
        /// Reflects over the public fields, so every int fee field is emitted as a pair such as
        /// "Money:12.345" for Money = 12345, in the order reflection returns them.
        /// </summary>
        public string GetBodyString1()
        {
            if (this == null)
            {
                return string.Empty;
            }
            StringBuilder stringBuilder = new StringBuilder(300);
            foreach (FieldInfo fieldInfo in GetType().GetFields())
            {
                if (!(fieldInfo.Name.Equals("Idx") || fieldInfo.Name.Equals("Optype") || fieldInfo.Name.Equals("Account")))
                {
                    // The first entry gets no leading separator and every later one is preceded by
                    // $, so the result never starts or ends with $.
                    if (stringBuilder.Length == 0)
                    {
                        // Dividing by 1000.0 gives a double, so 1500 renders as 1.5 and 0 as 0.
                        // Append(double) formats with the current culture, which decides the
                        // decimal separator.
                        stringBuilder.Append(fieldInfo.Name).Append(":").
                            Append(Convert.ToDouble(fieldInfo.GetValue(this)) / 1000.0);
                    }
                    else
                    {
                        stringBuilder.Append("$");
                        stringBuilder.Append(fieldInfo.Name).Append(":").
                            Append(Convert.ToDouble(fieldInfo.GetValue(this)) / 1000.0);
                    }
                }
            }
            // Empty only if no field passes the filter.
            return stringBuilder.ToString();
        }
    }
}
