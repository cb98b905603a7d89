using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// A separate type from the one in WX.In.Event, although both declare Event.
    /// </summary>
    public class WXInMOEventBean: WXInBaseBean
    {
        /// <summary>
        /// 事件KEY EventKey 不能为空
        /// </summary>
        public string Event;
    }
}
