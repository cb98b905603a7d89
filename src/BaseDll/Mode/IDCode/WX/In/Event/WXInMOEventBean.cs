/*
 * Adds an Event string to the base fields; the WX.In namespace declares a class with the same
 * name.
 */
namespace BaseDll.Mode.IDCode.WX.In.Event
{
    public class WXInMOEventBean : WXInBaseBean
    {
        public string Event;
    }
}
