/*
 * Holds an Id, an Ams value and a mobile number, all as strings.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsStuffLog
    {
        public string Id;

        public string Ams;

        public string Mobile;
    }
}
