namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 用户拨测手机号白名单
    /// </summary>
    public class CheckPhoneNumBean
    {
        /// <summary>
        /// Id is an int here, while the API beans keep Id as a string.
        /// </summary>
        public int Id;
        /// <summary>
        /// 账户名
        /// </summary>
        public string Account;
        /// <summary>
        /// 被叫号码
        /// </summary>
        public string Phonenum;
        /// <summary>
        /// 拨测验证码
        /// </summary>
        public string Checkcode;

    }
}
