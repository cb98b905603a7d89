namespace BaseDll.Mode.User
{
    /// <summary>
    /// Balance and per-service fees, all decimal so sums stay exact in base ten. Most services pair
    /// a FeeX field with a FeeXFree field. FeeWeb800 and FeeVip have no Free partner, and Margin is
    /// a warning threshold, not a fee. AccountId is the int key; Account is the user name string
    /// shared with the other beans.
    /// </summary>
    public class TblAccountBean
    {
        //帐户标识，主键
        public int AccountId;

        //用户名
        public string Account;

        //余额
        public decimal Money;

        //短信费用
        public decimal FeeSms;
        //短信
        public decimal FeeSmsFree;

        //传真统一费用值
        public decimal FeeFax;
        //发送费用
        public decimal FeeFaxSend;
        //接收费用
        public decimal FeeFaxRec;
        //传真
        public decimal FeeFaxFree;

        //400分机费用(此费用包括400主机费用以及直拨费用)
        public decimal Fee400Sub;

        //400直拨费用
        public decimal Fee400Dir;
        //400除了分机和直拨， 其余部分的费用
        public decimal Fee400Web800;
        //400
        public decimal Fee400Free;

        //网站800费用
        public decimal FeeWeb800;

        //电话会议费用
        public decimal FeeMeeting;
        //电话会议套餐费用
        public decimal FeeMeetingFree;

        //彩信费用
        public decimal FeeMms;
        //彩信套餐费用
        public decimal FeeMmsFree;

        //语音信箱费用
        public decimal FeeVoiceBox;
        //语音信箱套餐费用
        public decimal FeeVoiceBoxFree;
        //语音短信费用
        public decimal FeeVoiceSms;
        //语音短信套餐
        public decimal FeeVoiceSmsFree;

        //电话撒号费用
        public decimal FeeDialPhone;
        //电话撒号套餐
        public decimal FeeDialPhoneFree;

        //彩铃费用
        public decimal FeeRing;
        //彩铃套餐
        public decimal FeeRingFree;

        //跳转三网合一费用
        public decimal FeeJumpWindow;
        //跳转三网合一套餐费用
        public decimal FeeJumpWindowFree;

        //VPN短号费用
        public decimal FeeZone;
        //VPN短号套餐
        public decimal FeeZoneFree;

        //账户预警费用值
        public decimal Margin;

        //邮件
        public decimal FeeEmail;
        //邮件套餐
        public decimal FeeEmailFree;

        //视频会议费用
        public decimal FeeVideoMeet;
        //视频会议套餐
        public decimal FeeVideoMeetFree;

        //vip
        public decimal FeeVip;

        //验证码短信费用
        public decimal FeeCode;
        //验证码短信费用
        public decimal FeeCodeFree;
        //营销短信费用
        public decimal FeeMarketVoice;
        //营销短信语音
        public decimal FeeMarketVoiceFree;

    }
}
