using System;

namespace BaseDll.Mode.User
{
    /// <summary>
    /// Serializable, and its base UserAccessBean is too, so TimeSpan, AccessToken and MsgSrc travel
    /// with these fields.
    /// </summary>
    [Serializable]
    public class UserBean : UserAccessBean
    {
        /// <summary>
        /// 用户账号，长度小于20
        /// </summary>
        public string Account;

        public string Password;

        public string DesKey;

        public string IPAddr;

        public string RecordTime;

        /// <summary>
        /// 用户状态,0暂停，1 未审核 2正常 3锁定
        /// </summary>
        public int Status;

        /// <summary>
        /// UserId is an int, separate from the string Account.
        /// </summary>
        public int UserId;

        //手机号码
        public string Mobile;


        //用户email
        public string Email;


        //昵称
        public string NickName;

        //操作企业
        public int CpId;


        //密码提示 问题
        public string Question;


        //密码提示答案
        public string Answer;

        //vip用户
        public int IsVip;


        //注册时间
        public string Createdate;

        /// <summary>
        /// meetingpwd is lowercase, unlike its neighbours, and name-based mapping must use that
        /// spelling.
        /// </summary>
        public string meetingpwd;

        public string WwId;

        public string Address;

        public string Qq;

        public string Msn;

        //所属公司
        public string Company;

        //职位
        public string Job;
        //公司电话
        public string ComTelephone;

        //公司地址
        public string ComAddress;

        //公司邮政编码
        public string ComPostNo;

        //是否验证email
        public int IsCheckEmail;

        //真实姓名
        public string RealName;

        //注册来源
        public int Source;

        //用户身份标识,也就是代理用户的编号
        public string AgentCode;

        //推荐码
        public string Recommend;

        //固定电话
        public string Phone;

        //用户级别,8最高级, 0最低级
        public int Level;

        //备注
        public string Discription;

        //付款户名
        public string PayName;

        //付款账号
        public string PayAccount;

        //阿里旺旺(备注)
        public string Ww;

        //数据登录方式 4 可发送 X其他 del不可发送且删除
        public string UserType;

        //组织机构代码证号
        public string ZGroup;

        //用户数量
        public int RecordNum;

        /// <summary>
        /// Favorable is decimal like the fee fields.
        /// </summary>
        public Decimal Favorable;

        /// <summary>
        /// SmsLevel and Priority are strings, unlike the int Level.
        /// </summary>
        public string SmsLevel;

        public string Priority;

        public string ChannelGroup;

        //微信号
        public string WeiXin;

        //openid
        public string WXOpenId;
    }
}
