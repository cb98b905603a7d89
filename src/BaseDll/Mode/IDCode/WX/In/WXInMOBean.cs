/*
 * Base for inbound user messages; it adds a 64-bit message id to the header fields of
 * WXInBaseBean.
 */
using System;
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    public class WXInMOBean : WXInBaseBean
    {
        /// <summary>
        /// 消息ID KEY
        /// </summary>
        [XmlAttribute]
        public Int64 MsgId;
    }
}
