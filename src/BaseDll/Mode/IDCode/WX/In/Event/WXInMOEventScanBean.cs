/*
 * Scan event message that adds EventKey and Ticket strings. Its base resolves to the
 * WXInMOEventBean of this Event namespace, not the same-named one in WX.In, because name lookup
 * searches the innermost namespace first.
 */
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In.Event
{
    public class WXInMOEventScanBean : WXInMOEventBean
    {
        /// <summary>
        /// 事件KEY值，qrscene_为前缀，10个随机数+13位时间戳后面跟二维码ID 作为scene_id(是一个32位无符号整数，即0-4294967295）
        /// </summary>
        public string EventKey;
        /// <summary>
        /// 二维码的ticket,可据此获取二维码图片
        /// </summary>
        public string Ticket;
    }
}
