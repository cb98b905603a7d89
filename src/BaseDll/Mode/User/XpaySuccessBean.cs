namespace BaseDll.Mode.User
{
    /// <summary>
    /// Every field, Money, Commision and Dis included, is a string, so amounts must be parsed
    /// before any sum; Xpaynumber and Number are two distinct order numbers.
    /// </summary>
    public class XpaySuccessBean:PageBean
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public  string Id;

        /// <summary>
        /// CP账户
        /// </summary>
        public string Account;

        /// <summary>
        /// 充值主题名称
        /// </summary>
        public string Subject;

        /// <summary>
        /// 充值金额
        /// </summary>
        public string Money;

        /// <summary>
        /// 100美分人民币订单号
        /// </summary>
        public string Xpaynumber;

        /// <summary>
        /// 充值订单号
        /// </summary>
        public string Number;

        /// <summary>
        /// 缴费方式
        /// </summary>
        public string Paytype;

        /// <summary>
        /// 缴费时间
        /// </summary>
        public string Createtime;

        /// <summary>
        /// 佣金
        /// </summary>
        public string Commision;

        /// <summary>
        /// 状态
        /// </summary>
        public string Status;

        //折扣
        public string Dis;
    }
}
