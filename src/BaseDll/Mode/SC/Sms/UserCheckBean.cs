using System;
using BaseDll.Mode.User;

namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// FeeRate defaults to 1, so a plain send is charged once; as a short it caps at 32767.
    /// </summary>
    [Serializable]
    public class UserCheckBean : SmsBaseBean
    {
        /// <summary>
        /// 账户余额检查。
        /// </summary>
        public string Checker;
        /// <summary>
        /// 检查同通道的
        /// </summary>
        public string Channel;
        /// <summary>
        /// 短信长度
        /// </summary>
        public string Content;
        /// <summary>
        /// 计费倍率，默认1。用于重发时倍率的扣费
        /// </summary>
        public short FeeRate = 1;
    }
}
