/*
 * Password change request: an account with old and new password strings.
 */
namespace BaseDll.Mode.User
{
    public class UserPwdBean
    {
        public string Account;
        public string OldPwd;
        public string NewPwd;
    }
}
