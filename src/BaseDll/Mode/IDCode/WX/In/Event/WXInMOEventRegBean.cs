using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In.Event
{
    /// <summary>
    /// 用户注册事件，用于单元测试等用户注册信息
    /// </summary>
    public class WXInMOEventRegBean : WXInMOEventBean
    {
    }
}
