/*
 * Links a user account to its pay account; both properties appear in BaseService.GetBodyString
 * after Idx.
 */
using BaseDll.Mode.DC.Filter;
using System.Runtime.Serialization.Json;

namespace BaseDll.Mode.DC
{
    public class PayAccountBean : BaseService
    {
        /// <summary>
        /// 用户账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 支付账户
        /// </summary>
        public string PayAccount { get; set; }
    }
}
