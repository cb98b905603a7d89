/*
 * Link message that adds title, description and URL strings to the message-id base.
 */
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 经线下测试确认连接消息会不经任何处理的全部转发到指定的URL上
    /// </summary>
    public class WXInMOLinkBean : WXInMOBean
    {
        public string Title;
        public string Description;
        public string Url;
    }
}
