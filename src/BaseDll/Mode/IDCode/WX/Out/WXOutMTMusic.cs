/*
 * Outgoing music message shape. The constructor fixes msgtype to music, and the Music object
 * already exists through its initializer, so callers fill its fields directly.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTMusicBean : WXOutBaseBean//音乐
    {
        public Music music = new Music();

        public WXOutMTMusicBean()
            : base()
        {
            msgtype = "music";
        }

        public class Music
        {
            public string title;                //可选
            public string description;          //可选
            public string musicurl;
            public string hqmusicurl;           //高品质音乐链接，wifi环境优先使用该链接播放音乐
            public string thumb_media_id;        //缩略图的媒体文件编号
        }
    }
}
