/*
 * Holds a filter keyword together with a send method and its key.
 */
namespace BaseDll.Mode.SMS
{
    public class FilterWordBean
    {
        public string KeyContent;

        public string SendMethod;

        public string SendMethodKey;
    }
}
