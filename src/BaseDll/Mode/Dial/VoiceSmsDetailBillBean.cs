/*
 * One pageable call bill row: target number, dial time, played content, seconds used and decimal
 * cost, plus an int status whose codes are listed beside the field.
 */
namespace BaseDll.Mode.Dial
{
    //话单bean
    public class VoiceSmsDetailBillBean:PageBean
    {
        /// <summary>
        /// Id is a string here, while several other beans in this namespace use an int Id.
        /// </summary>
        public string Id;
        //用户账号
        public string Account;
        //手机号码
        public string DescNum;
        //拨打时间
        public string DialTime;
        //播放语音
        public string VoiceContent;
        //消耗时间（秒）
        public int CostTime;
        //消耗费用
        public decimal CostFee;

        public string PushKey;
        //-2重拨，-1不可呼通,0发送失败,1提交成功,2客户未接听,3二次确认,4客户振铃,9客户应答,10开始播放语音,11播放完毕,14３次播放失败,-20客户挂机
        public int Status;


    }
}
