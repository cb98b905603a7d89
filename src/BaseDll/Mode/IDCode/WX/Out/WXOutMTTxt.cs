/*
 * Outgoing text message; the constructor sets msgtype to text, and the text object holding content
 * is created up front.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTTxtBean : WXOutBaseBean  //文本
    {
        public Text text = new Text();

        public WXOutMTTxtBean()
            : base()
        {
            msgtype = "text";
        }

        public class Text
        {
            public string content; 
        }
    }
}
