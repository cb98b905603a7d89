using System;
using BaseDll.Base.Def;
using BaseDll.Mode.User;
using BaseDll.Mode.DC;
using System.Xml.Serialization;

namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// Base for the stage beans; Start, End and Status are strings and start null unless a subclass
    /// constructor sets them, as SmsMTBean does for Status.
    /// </summary>
    [Serializable]
    public class SmsBaseBean
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Start;
        /// <summary>
        /// 状态开始时间/状态变化
        /// </summary>
        public string End;
        /// <summary>
        /// 状态（0－等待检查，1－编号检查，2－余额检查，3－到待机通道，4－通道发送，5－发送完成）
        /// </summary>
        public string Status;

    }

    /// <summary>
    /// Both values are single strings; no list is split here.
    /// </summary>
    [Serializable]
    public class KeywordBean : SmsBaseBean
    {
        /// <summary>
        /// 敏感词
        /// </summary>
        public string KeyWord;
        /// <summary>
        /// 屏蔽通道列表
        /// </summary>
        public string Channel;
    }

    /// <summary>
    /// 路由优化使用的Bean
    /// </summary>
    [Serializable]
    public class RouteBean : SmsBaseBean
    {
        /// <summary>
        /// 手机短信主通道(不转发失败)
        /// </summary>
        public string MRole;
        /// <summary>
        /// 手机短信从通道(转发失败,conten.sendmethod)
        /// </summary>
        public string URole;
        /// <summary>
        /// 手机短信从通道(转发失败,conten.sendmethod)
        /// </summary>
        public string TRole;
        /// <summary>
        /// 手机短信发送方式
        /// </summary>
        public string MSendMethod;
        /// <summary>
        /// 人联通手机短信发送方式
        /// </summary>
        public string USendMethod;
        /// <summary>
        /// 电信手机短信发送方式
        /// </summary>
        public string TSendMethod;
        /// <summary>
        /// 手机短信 MQ地址
        /// </summary>
        public string MMQAddr;
        /// <summary>
        /// 联通手机短信 MQ地址
        /// </summary>
        public string UMQAddr;
        /// <summary>
        /// 电信手机短信 MQ地址
        /// </summary>
        public string TMQAddr;
    }
    /// <summary>
    /// 线路bean
    /// </summary>
    public class SendMethodBean
    {
        /// <summary>
        /// 发送方式
        /// </summary>
        public string SendMethod;
        /// <summary>
        /// 队列表名
        /// </summary>
        public string TableName;
        /// <summary>
        /// mq地址
        /// </summary>
        public string MQAddr;

    }

    /// <summary>
    /// Carries the raw inbound request and, unlike the stage beans, does not derive from
    /// SmsBaseBean.
    /// </summary>
    [Serializable]
    public class SmsOutBean
    {
        /// <summary>
        /// 批次号码
        /// </summary>
        public string SmsId;
        /// <summary>
        /// CP账号
        /// </summary>
        public string Account;
        /// <summary>
        /// CP密码(加密方式：md5(account+password+账户区分码))
        /// </summary>
        public string Pwd;
        /// <summary>
        /// 手机号码(多个号码用逗号隔开，带一个逗号)
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 手机号码类型
        /// </summary>
        public short MobType;
        /// <summary>
        /// 扩展位号码
        /// </summary>
        public string SubId;
        /// <summary>
        /// 通道Id
        /// </summary>
        public string Channel;
        /// <summary>
        /// 短信内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 预留字段
        /// </summary>
        public string Source;
        public string DestMob;
        public string DBid;

        /// <summary>
        /// FeeType defaults to 1; as a short, it must fit in 16 bits.
        /// </summary>
        public short FeeType = 1;


        /// <summary>
        /// 数据判空。
        /// </summary>
        /// <returns>错误代码，0为没有错误。</returns>
        public String Check()
        {
            // Checks run in the order Account, Mobile, Content and stop at the first failure, so
            // only one error code is returned. Whitespace-only values count as empty.
            if (String.IsNullOrWhiteSpace(this.Account))
            {
                return ConstStatus.User_AccountErr;
            }
            // Only emptiness is checked here; the comma-separated number format is not validated.
            if (String.IsNullOrWhiteSpace(this.Mobile))
            {
                return ConstStatus.Mobile_Err;
            }
            if (String.IsNullOrWhiteSpace(this.Content))
            {
                return ConstStatus.Content_Empty;
            }
            // Success means only that the three required fields are present.
            return ConstStatus.Success;
        }
    }
}
