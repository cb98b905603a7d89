namespace BaseDll.Mode.MarketVoice
{
    /// <summary>
    /// Sendmethod is a string holding the codes below, -1 included, so compare them as text.
    /// </summary>
    public class MarketVoiceChannelBean
    {

        //自增ID
        public int Id;

        //线路代码
        public int Channelcode;
        //线路说明
        public string Channeldesc;

        //-1不走任何下发模块，直接推送
        //发送方式;
        //0呼叫中心只记话单不呼出;
        //1呼叫中心不发起呼叫直接由RM发起随路队列调用呼叫中心;
        //2RM发起呼叫中心呼叫返回控制权电话呼入呼出队列调用呼叫中心
        //3由呼叫中心发起呼叫由前台回调返回结果再由RM直接调用呼叫中心，不需要写随路队列
        public string Sendmethod;

        //线路单价
        public decimal Channelfee;

        //是否走透传模式1默认走透传
        public int Passthrough;
    }
}
