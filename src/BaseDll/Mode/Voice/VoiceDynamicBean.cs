/*
 * Wraps one voice-service job. The constructor sets ServiceType, and the class also holds the send
 * count and method, the current status, the last channel name, and one slot for each kind of
 * service bean.
 */
using System;
using BaseDll.Mode.Dial;
using BaseDll.Mode.Meeting;
using BaseDll.Mode.MarketVoice;
using BaseDll.Mode.Fax;

namespace BaseDll.Mode.Voice
{
    [Serializable]
    public class VoiceDynamicBean
    {
        public int Id;
        public string Account = string.Empty;
        public string ServiceType = string.Empty;
        public int SendTimes;//PackageSender发送次数
        public int SendMethod;//PackageSender发送方式
        /// <summary>
        /// CurStatus starts at -1 until code assigns a status.
        /// </summary>
        public int CurStatus = -1;
        public string LastChannelName = string.Empty;
        public VoiceSmsBean voiceSmsBean;
        public DialVoiceBean dialSmsBean;
        public DialPhoneBean dialPhoneBean;
        public DialMeetingBean dialMeetingBean;
        public MarketVoiceBean marketVoiceBean;
        public FaxDetailBillBean faxBean;
        /// <summary>
        /// Only ServiceType is set here; every bean slot starts as null, so a reader must check the
        /// slot it uses before touching it.
        /// </summary>
        public VoiceDynamicBean(string servicetype)
        {
            ServiceType = servicetype;
        }
    }
}
