using System;

namespace BaseDll.Mode.IDCode.User
{
    /**
     * 微信平台用户绑定
     */
    [Serializable]
    public class WXUserBindBean
    {
        /// <summary>
        /// EntId is a string here though EntUserBean holds it as an int.
        /// </summary>
        public string OpenId;//微信平台OpenID
        public string EntId;//平台CP账户，在微信平台里有此用户才有访问权限
        public string OutAccount;//商户交易账户， 如果此用户有记账权限，则设置
        public string Mobile;//商户姓名，业务需要
        public int Status;//0=待验证 1=已验证
    }
}
