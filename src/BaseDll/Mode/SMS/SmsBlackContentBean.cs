/*
 * Pageable record of one message with its matched Keycontent, level, status, channel, package,
 * number, operator, company, task id, admin and flag. Compared with SmsBlackContentAndUserBean, Id
 * and Channel are strings here, and Admin and Flag appear where that class has Nickname,
 * Discription and Ordertype.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsBlackContentBean:PageBean
    {
        /// <summary>
        /// 唯一ID 自增
        /// </summary>
        public string Id;

        public string Account;

        public string Mobile;
        /// <summary>
        /// 短信内容
        /// </summary>
        public string Content;

        public string Format;

        public string Keycontent;

        public int Level;

        public string Createdate;
        /// <summary>
        /// 0正常，1已处理未修改
        /// </summary>
        public int Status;

        public string Channel;

        public string Packageid;

        public int Num;
        /// <summary>
        /// 操作员
        /// </summary>
        public string Loginid;
        /// <summary>
        /// 企业名称
        /// </summary>
        public string Orgid;

        public string Smsid;
        
        public string Admin;

        public string Flag;

    }
}
