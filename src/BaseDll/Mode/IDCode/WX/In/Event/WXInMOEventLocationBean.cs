using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In.Event
{
    /// <summary>
    /// 已自定义菜单方式实现测试定位接口
    /// </summary>
    public class WXInMOEventLocationBean : WXInMOEventBean
    {
        /// <summary>
        /// 地理位置纬度 (浮点数)e.g.22.000000
        /// </summary>
        public string Latitude;
        /// <summary>
        /// 地理位置经度 (浮点数)e.g.114.000000
        /// </summary>
        public string Longitude;
        /// <summary>
        /// 地理位置精度 (浮点数)e.g.50.000000
        /// </summary>
        public string Precision;
    }
}
