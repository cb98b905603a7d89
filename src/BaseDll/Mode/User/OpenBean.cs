using System;

namespace BaseDll.Mode.User
{
    /// <summary>
    /// Every field is a string, Id included; Userid is a separate value from the Id key.
    /// </summary>
    public class OpenBean : PageBean
    {
        //自增ID
        public string Id;
        //企业账户
        public string Account;
        //cp102生成的userid
        public string Userid;
        //邮箱
        public string Email;
        //手机号
        public string Mobile;
        //操作类型
        public string Type;
        //创建时间
        public string Createtime;

        public string Taobao_user_nick;//淘宝名称

        public string Real_name;//真实姓名

        public string R1;//备注信息
    }
}
