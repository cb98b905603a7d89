/*
 * Holds an account's mobile, office and home numbers together with a row id.
 */
namespace BaseDll.Mode.Meeting
{
    public class MOHNumBean
    {
        public int Id;

        public string account;

        public string Mobilenum;

        public string Officenum;

        public string Homenum;

    }
}
