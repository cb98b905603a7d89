using System;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// Url有效性验证请求信息
    /// </summary>
    [Serializable]
    public class WXInMOCheckUrlBean
    {
        /// <summary>
        /// Every value is held as the raw string received, Timestamp included; nothing here parses
        /// it or verifies the signature.
        /// </summary>
        public string Account;//账户名

        /// <summary>
        /// 微信加密签名，signature结合了开发者填写的token参数和请求中的timestamp参数、nonce参数。
        /// </summary>
        public string Signature;
        /// <summary>
        /// 时间戳
        /// </summary>
        public string Timestamp;
        /// <summary>
        /// 随机数
        /// </summary>
        public string Nonce;
        /// <summary>
        /// 随机字符串
        /// </summary>
        public string Echostr;
    }
}
