/*
 * Checks how the WeChat message beans serialize. Reply and request beans render themselves through
 * ToString as XML with CDATA-wrapped text. Ticket and outgoing news beans go through
 * StringHelper.ObjToJson and are inspected as JObject trees. The text-reply test pins the whole
 * XML layout, including element order and the trailing newline, after normalizing line ends so it
 * holds on any platform. The other tests only look for single elements.
 */
using System;
using System.Collections.Generic;
using BaseDll.Base.Helper;
using BaseDll.Mode.IDCode.Ent;
using BaseDll.Mode.IDCode.WX.In;
using BaseDll.Mode.IDCode.WX.Out;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BaseDll.Tests
{
    // WeChat replies and requests as XML, QR ticket requests as JSON
    public class WXBeanTests
    {
        [Fact]
        public void TextReplyAsXmlWithCreateTimeFromADate()
        {
            // The reply goes from the developer account to the user, so FromUserName is dev1 and
            // ToUserName is user1.
            WXInMTTxtBean reply = new WXInMTTxtBean { ToUserName = "user1", FromUserName = "dev1", Content = "hello" };
            DateTime time = new DateTime(2026, 12, 10, 8, 30, 0, DateTimeKind.Local);
            // SetMTCreateTime turns the local time into Unix seconds, the same value
            // DateTimeOffset gives for a Local-kind DateTime.
            reply.SetMTCreateTime(time);

            Assert.Equal(new DateTimeOffset(time).ToUnixTimeSeconds(), reply.CreateTime);
            Assert.Equal(0, reply.IsMO);
            // MsgType is never set by the test, yet the XML carries text, so the bean supplies
            // that type itself.
            Assert.Equal("<xml>\n<ToUserName><![CDATA[user1]]></ToUserName>\n<FromUserName><![CDATA[dev1]]></FromUserName>\n"
                + "<CreateTime>" + reply.CreateTime + "</CreateTime>\n<MsgType><![CDATA[text]]></MsgType>\n"
                + "<Content><![CDATA[hello]]></Content>\n</xml>\n", reply.ToString().Replace(Environment.NewLine, "\n"));
        }

        [Fact]
        public void NewsReplyOfTwoArticles()
        {
            // ArticleCount is a string set apart from the list, so the test keeps it equal to the
            // two articles added.
            WXInMTPicTxtBean news = new WXInMTPicTxtBean { ToUserName = "user1", MsgType = "news", ArticleCount = "2" };
            news.array = new List<WXMTPicTxtExtBean>
            {
                new WXMTPicTxtExtBean { Title = "t1", Description = "d1", PicUrl = "http://p/1.jpg", Url = "http://u/1" },
                new WXMTPicTxtExtBean { Title = "t2", Url = "http://u/2" }
            };
            string xml = news.ToString();

            Assert.Contains("<MsgType><![CDATA[news]]></MsgType>", xml);
            Assert.Contains("<ArticleCount>2</ArticleCount>", xml);
            // Splitting on "<item>" gives one more piece than there are items, so two articles
            // give 3 pieces.
            Assert.Equal(2, xml.Split("<item>").Length - 1);
            Assert.Contains("<item><Title><![CDATA[t1]]></Title>", xml);
            Assert.Contains("<PicUrl><![CDATA[http://p/1.jpg]]></PicUrl>", xml);
            // The second article has no Description or PicUrl, and only its Url is checked.
            Assert.Contains("<Url><![CDATA[http://u/2]]></Url>", xml);
        }

        [Fact]
        public void IncomingTextAndScanRequestAsXml()
        {
            string text = new WXInMOTxtBean { ToUserName = "dev1", FromUserName = "user1", MsgType = "text", Content = "hi" }.ToString();
            Assert.Contains("<FromUserName><![CDATA[user1]]></FromUserName>", text);
            Assert.Contains("<Content><![CDATA[hi]]></Content>", text);

            // EntMOCodeReqBean also renders under an xml root, with each field in its own CDATA
            // element.
            string scan = new EntMOCodeReqBean { EntId = "e1", Ip = "10.0.0.1", Code = "c1", UserId = "u1", Type = "1", MsgType = "scan" }.ToString();
            Assert.StartsWith("<xml>", scan);
            Assert.Contains("<EntId><![CDATA[e1]]></EntId>", scan);
            Assert.Contains("<Code><![CDATA[c1]]></Code>", scan);
            Assert.Contains("<MsgType><![CDATA[scan]]></MsgType>", scan);
        }

        [Fact]
        public void TicketRequestsAsJson()
        {
            string json = null;
            // ObjToJson reports success as its return value and passes the JSON out through the
            // ref argument.
            Assert.True(StringHelper.ObjToJson(new WXInTicketReqBean("123"), ref json));
            JObject o = JObject.Parse(json);
            Assert.Equal("QR_SCENE", (string)o["action_name"]);
            // Casting the token to string makes the check hold whether expire_seconds was written
            // as a number or as text.
            Assert.Equal("300", (string)o["expire_seconds"]);
            Assert.Equal("123", (string)o["action_info"]["scene"]["scene_id"]);

            Assert.True(StringHelper.ObjToJson(new WXInStaticTicketReqBean("7"), ref json));
            o = JObject.Parse(json);
            Assert.Equal("QR_LIMIT_SCENE", (string)o["action_name"]);
            // The indexer gives null for a missing key, so the static ticket has no expire_seconds
            // at all.
            Assert.Null(o["expire_seconds"]);
        }

        [Fact]
        public void NewsMessageAsJsonCarriesItsType()
        {
            WXOutMTNewsBean news = new WXOutMTNewsBean { touser = "user1" };
            // The articles list is added to directly, so the bean must already create its news
            // object and list.
            news.news.articles.Add(new Article { title = "t1", url = "http://u/1" });
            string json = null;
            Assert.True(StringHelper.ObjToJson(news, ref json));
            JObject o = JObject.Parse(json);
            // msgtype is never set by the test, so the bean fills in news on its own.
            Assert.Equal("news", (string)o["msgtype"]);
            Assert.Equal("t1", (string)o["news"]["articles"][0]["title"]);
        }
    }
}
