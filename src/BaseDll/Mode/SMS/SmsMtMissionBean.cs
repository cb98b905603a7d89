using System;

namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// 短信任务表实体
    /// </summary>
    public class SmsMtMissionBean
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id;
        /// <summary>
        /// CP账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 短信格式
        /// </summary>
        public string Format;
        /// <summary>
        /// 短信内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 发送通道
        /// </summary>
        public string Channel;

        /// <summary>
        /// Packageid, Smsid and Source are strings; Createtime above is a DateTime, unlike the
        /// string Createtime of SmsMtsendErrorBean.
        /// </summary>
        public string Packageid;
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime Createtime;

        public string Smsid;

        public string Source;

        /// <summary>
        /// Num is the only int besides Id.
        /// </summary>
        public int Num;
    }
}
