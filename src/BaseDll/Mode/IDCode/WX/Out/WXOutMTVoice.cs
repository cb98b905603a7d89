/*
 * Outgoing voice message; the constructor sets msgtype to voice, and the voice object holding
 * media_id is created up front.
 */
namespace BaseDll.Mode.IDCode.WX.Out
{
    public class WXOutMTVoiceBean : WXOutBaseBean//语音
    {
        public Voice voice = new Voice();

        public WXOutMTVoiceBean()
            : base()
        {
            msgtype = "voice";
        }

        public class Voice
        {
            public string media_id; 
        }
    }
}
