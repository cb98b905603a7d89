using System;

namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 语音通话号码及返回给底层来显的ID信息
    /// </summary>
    [Serializable]
    public class DialPhoneBean
    {
        ///<summary>
        /// ID
        /// </summary>
        public int Id;
        ///<summary>
        /// 账户
        /// </summary>
        public string Account;
        ///<summary>
        /// 源号码
        /// </summary>
        public string SrcNum;
        ///<summary>
        /// 目的号码
        /// </summary>
        public string DescNum;
        ///<summary>
        /// 日期
        /// </summary>
        public string Createdate;
        ///<summary>
        /// 发送方式  0弹窗语音拨测，1号码认证
        /// </summary>
        public int Sendmethod;
        ///<summary>
        /// 通话时长  -2: 被叫失败  -1: 未做来显给被叫方   0: 已做来显   > 0: 实际通话时长
        /// </summary>
        public int DialTime;
        ///<summary>
        /// 手机弹窗语音返回给底层显示的ID信息
        /// </summary>
        public string DialId;
        ///<summary>
        /// 计费需要用到的Source信息格式如：WebService|UNION(utf8编码)
        /// </summary>
        public string Source;
    }
}
