/*
 * Maps an account to a Cpid and a Cpusername under an int Umid.
 */
namespace BaseDll.Mode.User
{
    public class UserMap
    {
        public int Umid;
        public string Account;
        public string Cpusername;
        public int Cpid;
    }
}
