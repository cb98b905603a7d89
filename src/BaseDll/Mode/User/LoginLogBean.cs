/*
 * Pageable login log with account, token, IP, creation and update times, a Loginpwd string and a
 * string status.
 */
namespace BaseDll.Mode.User
{
    public class LoginLogBean : PageBean
    {
        public int Logid;
        public string Account;
        public string Token;
        public string Ip;
        public string Createtime;
        public string Updatetime;
        public string Loginpwd;
        /// <summary>
        /// 状态（0-登录成功，1-用户名错误，2-密码错误）
        /// </summary>
        public string Status;
    }
}
