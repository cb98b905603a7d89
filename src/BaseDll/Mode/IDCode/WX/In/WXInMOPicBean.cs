using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 在线测试, 发送图片信息后, 微信服务器返回消息格式如下
    /// </summary>
    public class WXInMOPicBean : WXInMOBean
    {
        /// <summary>
        /// Both fields are plain strings with no XML attributes applied.
        /// </summary>
        public string PicUrl;

        public string MediaId;
    }
}
