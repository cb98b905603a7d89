using System;



namespace BaseDll.Mode.User
{
    public class User106Bean
    {
        public int Id;
        public string Account; //企业账号
        public string Companyname;//企业名称
        public string Companyaddress;//企业地址
        public string Contact;//企业联系人
        public string Phonenum;//联系人电话
        public string Mobile;//联系人手机号
        public string PersonID;//身份证
        public string Companycode;//企业组织代码
        public string Bankcode;//银行账号
        public string Sign;//签名
        public string Createtime;//创建时间
        public string Discription;//描述
        public string Msg;//信息备注
        /// <summary>
        /// Status is an int here while Type stays a string of codes; VipuserBean keeps both as
        /// strings.
        /// </summary>
        public int Status;//状态
        public string Type;//1个人用户；2企业用户；3政府用户
        public string Gnclass;//阿里工单类别
    }
}
