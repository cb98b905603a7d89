/*
 * Serializable carrier that pairs a message type with its raw XML string.
 */
using System;

namespace BaseDll.Mode.IDCode.WX.In
{
    [Serializable]
    public class WXInReqBean
    {
        public String MsgType;       //文本、图片、视频、语音、图文等消息类型
        public string Xml;           //消息串
    }
}
