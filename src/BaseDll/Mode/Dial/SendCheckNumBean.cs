/*
 * Plain carrier for an account, a phone number, a number mode and a mobile code, all held as
 * strings.
 */
namespace BaseDll.Mode.Dial
{
    public class SendCheckNumBean
    {
        public string Account;
        public string Phonenum;
        public string Nummode;
        public string MobileCode;
    }
}
