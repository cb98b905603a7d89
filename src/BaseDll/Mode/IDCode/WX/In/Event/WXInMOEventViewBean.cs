/*
 * View event message that carries an EventKey string on top of the Event-namespace base event.
 */
namespace BaseDll.Mode.IDCode.WX.In.Event
{
    public class WXInMOEventViewBean : WXInMOEventBean
    {
        /// <summary>
        /// 事件KEY值，设置的跳转URL
        /// </summary>
        public string EventKey;
    }
}
