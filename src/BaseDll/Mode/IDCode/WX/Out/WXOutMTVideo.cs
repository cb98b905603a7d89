/*
 * Outgoing video message; the constructor sets msgtype to video, and the pre-created video object
 * carries media_id, title and description.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTVideoBean : WXOutBaseBean//视频
    {
        public Video video = new Video();

        public WXOutMTVideoBean()
            : base()
        {
            msgtype = "video";
        }

        public class Video
        {
            public string media_id;
            public string title;
            public string description;
        }
    }
}
