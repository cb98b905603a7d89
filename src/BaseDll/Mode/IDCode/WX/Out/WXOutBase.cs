namespace BaseDll.Mode.IDCode.WX.Out
{
    /// <summary>
    /// Each subclass constructor sets msgtype to the name of its payload field, for example "text"
    /// for text.
    /// </summary>
    public class WXOutBaseBean //被动回复消息
    {
        public string touser;         //普通用户openid
        public string msgtype;        //消息类型，text 文本消息
    }
}
