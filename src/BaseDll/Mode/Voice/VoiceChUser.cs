/*
 * Serializable channel state. Because LastActiveTime is marked NonSerialized, it comes back as
 * default(DateTime) after serialization-based deserialization.
 */
using System;

namespace BaseDll.Mode.Voice
{
    [Serializable]
    public class VoiceChUserBean
    {
        public string Name;
        public bool IsActive;
        public int IdelChannelNum;
        [NonSerialized]
        public DateTime LastActiveTime;
    }
}
