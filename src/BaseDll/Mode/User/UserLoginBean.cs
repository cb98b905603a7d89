/*
 * Login carrier: account, password and a string status.
 */
namespace BaseDll.Mode.User
{
    public class UserLoginBean
    {
        public string Account;
        public string Password;
        public string Status;
    }
}
