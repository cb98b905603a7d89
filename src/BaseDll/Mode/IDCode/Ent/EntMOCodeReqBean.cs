/*
 * Holds a code-scan request from an enterprise client and turns it into a flat XML text. ToString
 * writes each of the six string fields inside its own CDATA section under an <xml> root. Each
 * element goes on its own line.
 */
using System;
using System.Linq;
using System.Text;

namespace BaseDll.Mode.IDCode.Ent
{
    /// <summary>
    /// 扫码请求信息
    /// </summary>
    public class EntMOCodeReqBean
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        public string EntId;
        /// <summary>
        /// 终端IP
        /// </summary>
        public string Ip;
        /// <summary>
        /// 二维码
        /// </summary>
        public string Code;
        /// <summary>
        /// 用户端ID
        /// </summary>
        public string UserId;
        /// <summary>
        /// 用户类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 信息请求类型
        /// </summary>
        public string MsgType;

        /// <summary>
        /// Field values are appended as they are; a null field gives an empty CDATA section,
        /// because StringBuilder.Append of a null string appends nothing.
        /// </summary>
        public override string ToString()
        {
            // 500 is only the starting capacity; the builder grows on its own if the fields are
            // longer.
            StringBuilder s = new StringBuilder(500);
            // Example: with EntId "E1" the output starts with "<xml>", then a newline, then
            // "<EntId><![CDATA[E1]]></EntId>" and another newline.
            s.AppendLine("<xml>").Append("<EntId><![CDATA[").Append(EntId).AppendLine("]]></EntId>");
            s.Append("<Ip><![CDATA[").Append(Ip).AppendLine("]]></Ip>");
            s.Append("<Code><![CDATA[").Append(Code).AppendLine("]]></Code>");
            s.Append("<UserId><![CDATA[").Append(UserId).AppendLine("]]></UserId>");
            s.Append("<Type><![CDATA[").Append(Type).AppendLine("]]></Type>");
            s.Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>");
            // The closing root tag also ends with a newline, so the returned string always ends in
            // Environment.NewLine.
            s.AppendLine("</xml>");
            return s.ToString();
        }
    }
}
