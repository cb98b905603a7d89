/*
 * Text message from a user. ToString builds an XML document from the inherited header fields plus
 * Content. String fields go inside CDATA sections, and CreateTime is written as a bare number.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// 微信文本上行信息
    /// </summary>
    [Serializable]
    public class WXInMOTxtBean : WXInMOBean
    {
        /// <summary>
        /// 文本内容
        /// </summary>
        [XmlAttribute]
        public string Content = String.Empty;

        /// <summary>
        /// MsgId, Xml and IsMO are not written, so text built by ToString carries no message id.
        /// </summary>
        public override string ToString()
        {
            // 700 is only the starting capacity; longer content makes the builder grow.
            StringBuilder s = new StringBuilder(700);
            s.AppendLine("<xml>");
            s.Append("<ToUserName><![CDATA[").Append(this.ToUserName).AppendLine("]]></ToUserName>");
            s.Append("<FromUserName><![CDATA[").Append(this.FromUserName).AppendLine("]]></FromUserName>");
            // CreateTime is an int count of seconds, as SetMTCreateTime sets it, so it is written
            // without CDATA; for example 1000 gives <CreateTime>1000</CreateTime>.
            s.Append("<CreateTime>").Append(this.CreateTime).AppendLine("</CreateTime>");
            s.Append("<MsgType><![CDATA[").Append(this.MsgType).AppendLine("]]></MsgType>");
            s.Append("<Content><![CDATA[").Append(this.Content).AppendLine("]]></Content>");
            s.AppendLine("</xml>");
            return s.ToString();
        }
    }
}
