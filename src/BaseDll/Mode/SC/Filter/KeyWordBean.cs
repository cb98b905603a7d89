/*
 * One sensitive word with its channel id and an int type, held as auto-properties.
 */
namespace BaseDll.Mode.SC.Filter
{
    public class KeyWordBean
    {
        public string KeyWord { set; get; }
        public string ChannelId { set; get; }
        /// <summary>
        /// 0=全部，1=手机短信限制
        /// </summary>
        public int KeywordType { set; get; }
        
    }
}
