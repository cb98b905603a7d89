using System;
using BaseDll.Mode.User;
using BaseDll.Mode.DC;
using System.Xml.Serialization;

namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// Every stage bean is created up front, so none is null on a new instance; User is the
    /// exception and starts null.
    /// </summary>
    [Serializable]
    public class SmsMTBean : SmsBaseBean
    {
        /// <summary>
        /// 批次Id
        /// </summary>
        public string SmsId;
        /// <summary>
        /// 汇报MqId
        /// </summary>
        public string MQId;

        /// <summary>
        /// 企业账户
        /// </summary>
        public UserBean User;
        /// <summary>
        /// 输入
        /// </summary>
        public SmsOutBean Src = new SmsOutBean();
        /// <summary>
        /// 过滤号码
        /// </summary>
        public MobileBean Mobile = new MobileBean();
        /// <summary>
        /// 检查余额
        /// </summary>
        public UserCheckBean Check = new UserCheckBean();
        /// <summary>
        /// 计费
        /// </summary>
        public ChargeBean Charge = new ChargeBean();
        /// <summary>
        /// 敏感词过滤
        /// </summary>
        public KeywordBean KeyWord = new KeywordBean();
        /// <summary>
        /// 路由优化
        /// </summary>
        public RouteBean Route = new RouteBean();
        

        /// <summary>
        /// 状态（0－等待检查，1－编号检查，2－余额检查，3－到待机通道，4－通道发送，5－发送完成，6-客户ID和密码错误、ip不匹配确认）
        /// </summary>
        public string Step = "receive";

        /// <summary>
        /// Status is set to "0" while Step starts as "receive"; the two track progress separately.
        /// </summary>
        public SmsMTBean()
        {
            Status = "0";
        }
    }
}
