namespace BaseDll.Mode.User
{
    public class UserRegBean
    {
        public string Password;
        //服务代码：3默认，4体验，22公共事业
        public int Cpid;

        public string Email;

        /// <summary>
        /// //注册来源 1直接注册 2推广连接（需要传输推广分拥机构ID）3线下拉新
        /// </summary>
        public int Source;

        public string Phone;
        /// <summary>
        /// 推荐码
        /// </summary>
        public string Recommend;
        public string Cpusername;
        /// <summary>
        /// Money is decimal, so cent amounts stay exact; Cpid, Source and Packageid are int codes.
        /// </summary>
        public decimal Money;

        /// <summary>
        /// 账户类型
        /// </summary>
        public int Packageid;

        /// <summary>
        /// 账户验证码（为新增业务预留字段）
        /// </summary>
        public string Productcode;

    }
}
