namespace BaseDll.Mode.User
{
    /// <summary>
    /// Password and Md5Password are separate fields; this bean neither hashes nor compares them.
    /// </summary>
    public class WebServiceUserBean
    {
        /// <summary>
        /// cp账号
        /// </summary>
        public string Account;
        /// <summary>
        /// cp账号密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 云验证码更改密码直接传此授权码不经过其他验证
        /// </summary>
        public string Authorizationcode;
        /// <summary>
        /// 经过md5保存的账号密码 password+salt
        /// </summary>
        public string Md5Password;
        /// <summary>
        /// 操作IP
        /// </summary>
         public string Ip;
         /// <summary>
         /// A string here, as in MarketVoiceUserChannelCodeBean.
         /// </summary>
         public string Channelcode;
         /// <summary>
         /// 方法过滤
         /// </summary>
         public string Opttype;

    }
}
