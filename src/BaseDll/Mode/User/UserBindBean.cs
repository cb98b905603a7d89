/*
 * Binding request: account and password with an int Cpid, a Cpusername, an int package id and a
 * product code.
 */
namespace BaseDll.Mode.User
{
    /// <summary>
    /// 绑定CPID体验套餐
    /// </summary>
    public class UserBindBean
    {
        public string Account;
        public string Password;
        public int Cpid;
        public string Cpusername;
        public int Packageid;
        public string Productcode;
    }
}
