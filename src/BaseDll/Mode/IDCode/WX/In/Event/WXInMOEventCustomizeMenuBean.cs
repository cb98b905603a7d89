/*
 * Event message that carries an EventKey string in addition to the inherited Event.
 */
namespace BaseDll.Mode.IDCode.WX.In.Event
{
    public class WXInMOEventCustomizeMenuBean : WXInMOEventBean
    {
        /// <summary>
        /// 事件KEY值（用户请求的消息推送）
        /// </summary>
        public string EventKey;
    }
}
