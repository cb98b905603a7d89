/*
 * Outgoing news message. The constructor sets msgtype to news, and news.articles starts as an
 * empty list that callers add Article entries to.
 */
using System.Collections.Generic;

namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTNewsBean : WXOutBaseBean//文章
    {
        public New news = new New();

        public WXOutMTNewsBean()
            : base()
        {
            msgtype = "news";
        }

        public class New
        {
            public List<Article> articles = new List<Article>();
        }
    }

    public class Article
    {
        public string title;
        public string description;
        public string url;
        public string picurl;
    }
}
