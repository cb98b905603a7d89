/*
 * Serializable request envelope naming a service and action, with the caller as JSON and objects
 * as JSON strings.
 */
using System;

namespace BaseDll.Mode.Base
{
    /// <summary>
    /// 消息中传送的必要对象，jasonUser为可以反序列化成请求用户对象的json串，
    /// 用于配置根据请求用户加载对应系统文件配置，
    /// jasonArr为对象序列化生成的Json数组字符串。
    /// </summary>
    [Serializable]
    public class BaseMOBean
    {
        public string jasonUser;

        public string serviceName;

        public string actionName;

        public string[] jasonArr;
    }
}
