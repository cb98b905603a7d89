/*
 * Lowercase string codes naming four SMS processing stages: receive, check, fee and send.
 */
namespace BaseDll.Base.Def
{
    public static class SmsStep
    {
        public const string Receive = "receive"; //处理中
        public const string Check = "check";//审核
        public const string Fee = "fee";//计费
        public const string Send = "send";//提交
    }
}
