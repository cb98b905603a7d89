/*
 * Outgoing message carrier for a user, session, content, message type and two ids, all held as
 * lower-case string fields.
 */
namespace BaseDll.Mode.IDCode.Ent
{
    public class EntMTBean
    {
        public string userId;
        public string sessionId;
        public string content;
        public string msgtype;
        public string wxId;
        public string entId;
    }
}
