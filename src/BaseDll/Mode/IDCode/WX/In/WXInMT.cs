/*
 * Builds the XML bodies of passive reply messages. Each reply type derives from WXInMTBean, fills
 * its own fields, and overrides ToString to write the shared envelope (ToUserName, FromUserName,
 * CreateTime, MsgType) followed by its own element. Field values go verbatim into CDATA sections,
 * except CreateTime, which is written as plain text. The news reply wraps each article in item
 * tags and lets WXMTPicTxtExtBean.ToString write the article's inner elements. Only the text reply
 * sets MsgType in its constructor; for the other types here the caller sets MsgType before calling
 * ToString.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BaseDll.Mode.IDCode.WX.In
{
    /// <summary>
    /// Common base of every reply bean in this file; it adds no fields, only the IsMO setting.
    /// </summary>
    public class WXInMTBean : WXInBaseBean     //被动回复消息
    {
        /// <summary>
        /// Runs after the base constructor and sets IsMO to 0; each reply type below reaches it
        /// through its implicit or explicit base call.
        /// </summary>
        public WXInMTBean()
            : base()
        {
            IsMO = 0;
        }
    }

    /// <summary>
    /// Music reply; ToString nests Title, Description, MusicUrl, HQMusicUrl and ThumbMediaId inside
    /// a Music element.
    /// </summary>
    public class WXInMTMusicBean : WXInMTBean     //音乐
    {
        public string Title;        //可选
        public string Description;        //可选
        /// <summary>
        /// Written under the tag MusicUrl, so the field name and the XML tag differ in case.
        /// </summary>
        public string MusicURL;
        public string HQMusicUrl;          //高品质音乐链接，wifi环境优先使用该链接播放音乐
        public string ThumbMediaId;

        public override string ToString()
        {
            // 700 is only the initial capacity; the builder grows past it when the fields are
            // long.
            StringBuilder str = new StringBuilder(700);
            // Appending a null string adds nothing, so an unset optional Title or Description
            // still produces its element, with an empty CDATA section.
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .AppendLine("<Music>")
                .Append("<Title><![CDATA[").Append(Title).AppendLine("]]></Title>")
                .Append("<Description><![CDATA[").Append(Description).AppendLine("]]></Description>")
                .Append("<MusicUrl><![CDATA[").Append(MusicURL).AppendLine("]]></MusicUrl>")
                .Append("<HQMusicUrl><![CDATA[").Append(HQMusicUrl).AppendLine("]]></HQMusicUrl>")
                .Append("<ThumbMediaId><![CDATA[").Append(ThumbMediaId).AppendLine("]]></ThumbMediaId>")
                .AppendLine("</Music>")
                .AppendLine("</xml>");


            return str.ToString();
        }
    }

    /// <summary>
    /// Image reply: a single MediaId inside an Image element.
    /// </summary>
    public class WXInMTPicBean : WXInMTBean     //图片
    {
        public string MediaId;

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(700);
            // The MediaId line ends with Append rather than AppendLine, so the closing Image tag
            // follows on the same line; only whitespace differs.
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .AppendLine("<Image>")
                .Append("<MediaId><![CDATA[").Append(MediaId).Append("]]></MediaId>")
                .AppendLine("</Image>")
                .AppendLine("</xml>");


            return str.ToString();
        }
    }

    /// <summary>
    /// News reply; ArticleCount is written exactly as given and is not computed from array, so the
    /// caller sets the two independently.
    /// </summary>
    public class WXInMTPicTxtBean : WXInMTBean     //图文
    {
        public string ArticleCount;  //图文个数 图文个数不建议大于8个,否则微信客户端默认只显示了前8个，取决于手机的大小
        public string Articles;
        /// <summary>
        /// Articles rendered inside the Articles element, one item each, in list order.
        /// </summary>
        public List<WXMTPicTxtExtBean> array;

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(1000);
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .Append("<ArticleCount>").Append(ArticleCount).AppendLine("</ArticleCount>")
                .AppendLine("<Articles>");

            // The null check is part of the loop condition, so a null list yields an empty
            // Articles element instead of throwing. Example: a list of two entries gives two item
            // elements.
            for (int i = 0; array != null && i < array.Count; i++)
            {
                // The entry's ToString supplies Title, Description, PicUrl and Url; this loop adds
                // only the item wrapper.
                str.Append("<item>").Append(array[i].ToString()).AppendLine("</item>");
            }

            str.AppendLine("</Articles>");
            str.AppendLine("</xml>");

            return str.ToString();
        }
    }

    /// <summary>
    /// One news article; ToString emits only the inner elements, without an item wrapper, for
    /// WXInMTPicTxtBean to wrap.
    /// </summary>
    public class WXMTPicTxtExtBean
    {
        public string Title;
        public string Description;
        public string PicUrl;   //图文消息的图片链接，支持JPG、PNG格式，较好的效果为大图640*320，小图80*80
        public string Url;

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(500);
            // The Title line has a trailing space after its closing tag, which is only whitespace
            // between elements.
            str.Append("<Title><![CDATA[").Append(Title).AppendLine("]]></Title> ")
                .Append("<Description><![CDATA[").Append(Description).AppendLine("]]></Description>")
                .Append("<PicUrl><![CDATA[").Append(PicUrl).AppendLine("]]></PicUrl>")
                .Append("<Url><![CDATA[").Append(Url).AppendLine("]]></Url>");
            return str.ToString();
        }
    }

    /// <summary>
    /// Text reply, the only reply type here whose constructor sets MsgType.
    /// </summary>
    public class WXInMTTxtBean : WXInMTBean     //文本
    {
        public string Content;

        public WXInMTTxtBean()
            : base()
        {
            // Runs after the WXInMTBean constructor has set IsMO, so a new text reply starts with
            // both values in place.
            MsgType = "text";
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(700);
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .Append("<Content><![CDATA[").Append(Content).AppendLine("]]></Content>")
                .AppendLine("</xml>");

            return str.ToString();
        }
    }

    /// <summary>
    /// Video reply: MediaId, Title and Description inside a Video element; as in the image and
    /// voice replies, no newline follows the MediaId line.
    /// </summary>
    public class WXInMTVideoBean : WXInMTBean     //视频
    {
        public string MediaId;            //缩略图的媒体文件编号
        public string Title;              //可选
        public string Description;        //可选

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(700);
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .AppendLine("<Video>")
                .Append("<MediaId><![CDATA[").Append(MediaId).Append("]]></MediaId>")
                .Append("<Title><![CDATA[").Append(Title).AppendLine("]]></Title>")
                .Append("<Description><![CDATA[").Append(Description).AppendLine("]]></Description>")
                .AppendLine("</Video>")
                .AppendLine("</xml>");

            return str.ToString();
        }
    }

    /// <summary>
    /// Voice reply: a single MediaId inside a Voice element.
    /// </summary>
    public class WXInMTVoiceBean : WXInMTBean     //语音
    {
        public string MediaId;

        public override string ToString()
        {
            StringBuilder str = new StringBuilder(700);
            str.AppendLine("<xml>")
                .Append("<ToUserName><![CDATA[").Append(ToUserName).AppendLine("]]></ToUserName>")
                .Append("<FromUserName><![CDATA[").Append(FromUserName).AppendLine("]]></FromUserName>")
                .Append("<CreateTime>").Append(CreateTime).AppendLine("</CreateTime>")
                .Append("<MsgType><![CDATA[").Append(MsgType).AppendLine("]]></MsgType>")
                .AppendLine("<Voice>")
                .Append("<MediaId><![CDATA[").Append(MediaId).Append("]]></MediaId>")
                .AppendLine("</Voice>")
                .AppendLine("</xml>");

            return str.ToString();
        }
    }
}
