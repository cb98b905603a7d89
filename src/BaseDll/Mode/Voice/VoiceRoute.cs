/*
 * NumberBean holds a Start/End pair as strings. VoiceRouteBean attaches a list of them to a
 * priority, account, service type, channel and send method. Status starts at 1, and NumList stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace BaseDll.Mode.Voice
{
    public class NumberBean
    {
        public string Start;
        public string End;
    }

    public class VoiceRouteBean
    {
        public int MobileType;
        public List<NumberBean> NumList;
        public int Priority;
        public string Account;
        public string ServiceType;
        public int Status = 1;
        public string ChannelName;
        public bool IsShowNum;
        public string SendMethod;
    }
}
