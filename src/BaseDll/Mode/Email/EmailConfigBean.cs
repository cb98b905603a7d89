/*
 * Login settings for one sending mailbox of an account, with a nickname and creation time; Status
 * is a string code, not a number.
 */
namespace BaseDll.Mode.Email
{
    public class EmailConfigBean
    {
        public int Id;
        public string Account;//企业账户
        public string NickName;//发件人昵称
        public string Email;//邮箱名
        public string UserName;//登录用户名
        public string Password;//登录密码
        //状态（0暂不可用1正常可用9 紧急时，短信禁用或重复）
        public string Status;
        public string CreateTime;
    }
}
