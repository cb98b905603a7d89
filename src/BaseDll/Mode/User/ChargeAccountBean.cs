namespace BaseDll.Mode.User
{
    /// <summary>
    /// Chargemoney is a string, so the amount must be parsed and checked before any arithmetic.
    /// </summary>
    public class ChargeAccountBean
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 充值类型
        /// </summary>
        public string Chargetype;
        /// <summary>
        /// 充值金额
        /// </summary>
        public string Chargemoney;
        /// <summary>
        /// 操作账户IP
        /// </summary>
        public string Ip;

        /// <summary>
        /// 操作账户Token
        /// </summary>
        public string Token;
    }
}
