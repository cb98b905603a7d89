/*
 * Serializable reply envelope pairing a status string with JSON-serialized result objects.
 */
using System;

namespace BaseDll.Mode.Base
{
    /// <summary>
    /// 服务返回结果，status为服务的返回状态，jasonArr为对象序列化生成的Json数组字符串。
    /// </summary>
    [Serializable]
    public class BaseMTBean
    {
        public string status;
        public string[] jasonArr;
    }
}
