/*
 * Holds a signature record for an account, with Status as an int and the creation time, company
 * and name as strings.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsSignBean
    {
        public int Id;

        public string Account;

        public string Sign;

        public string CreateTime;

        public int Status;

        public string Dis;

        public string R1;

        public string Sbmc;

        public string Wzmc;

        public string Company;

        public string Name;
    }
}
