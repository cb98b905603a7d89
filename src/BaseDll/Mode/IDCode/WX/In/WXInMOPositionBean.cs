using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 上行请求地理位置混合信息
    /// </summary>
    public class WXInMOPositionBean : WXInMOBean
    {
        /// <summary>
        /// 地理位置纬度
        /// </summary>
        public string Location_X;
        /// <summary>
        /// 地理位置经度
        /// </summary>
        public string Location_Y;
        /// <summary>
        /// 地图缩放大小
        /// </summary>
        public string Scale;
        /// <summary>
        /// 地理位置信息
        /// </summary>
        public string Label;
    }
}
