using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 微信视频上行信息
    /// </summary>
    public class WXInMOVideoBean : WXInMOBean
    {
        /// <summary>
        /// 视频媒体文件名
        /// </summary>
        public string MediaId;

        /// <summary>
        /// 视频消息缩略图的媒体ID
        /// </summary>
        public string ThumbMediaId;
    }
}
