/*
 * Outgoing image message; the constructor sets msgtype to image, and the image object holding
 * media_id is created up front.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTPicBean:WXOutBaseBean //图片
    {
        public Image image = new Image();

        public WXOutMTPicBean()
            : base()
        {
            msgtype = "image";
        }

        public class Image
        {
            public string media_id;
        }
    }
}
