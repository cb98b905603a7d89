/*
 * Serializable record of one charge; as a plain class it has no Idx, Sid or Optype and no
 * GetBodyString.
 */
using System;

namespace BaseDll.Mode.DC
{
    /// <summary>
    /// 扣费表对应bean
    /// </summary>
    [Serializable]
    public class ChargeBean
    {
        public string SmsId;
        public string Account;
        public string Channel;
        public int ConLen;
        public int MobNum;
        public string FeeName;
        public short FeeRate;
        public decimal ChannelFee;
        public short MsgFeeCount;
        public string Status;
        public string MQDestAddr;
    }
}
