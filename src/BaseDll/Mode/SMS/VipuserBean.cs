using System;
using BaseDll.Mode.SMS;

namespace BaseDll.Mode.SMS
{
    //读取超级用户
    public class VipuserBean : PageBean
    {
        //自增ID
        public int Id;

        //注册账户
        public string Account;

        //企业名称
        public string Companyname;

        //企业地址
        public string Companyaddress;

        //联系人姓名
        public string Contact;

        //联系人固定电话
        public string Phonenum;

        //联系人手机号
        public string Mobile;

        //联系人身份证号码
        public string PersonID;

        //企业组织机构代码
        public string Companycode;

        //企业开户行账号
        public string Bankcode;

        //短信签名
        public string Sign;

        //记录创建时间
        public string Createtime;

        //企业简介
        public string Discription;

        //备注
        public string Msg;

        //通过状态priamry
        public string Status;

        //通过状态2个人用户3企业
        public string Type;

        //适用行业
        public string Gnclass;

        //年审时间
        public string Marlborotime;

        //超级用户到期时间
        public string Expiredtime;

        //超级用户年份
        public string Year;

        //审核负责人
        public string Auditor;
    }
}
