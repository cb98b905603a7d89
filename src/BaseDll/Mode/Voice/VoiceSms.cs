using System;

namespace BaseDll.Mode.Voice
{
    /// <summary>
    /// Serializable so it can be passed or stored as a whole.
    /// </summary>
    [Serializable]
    public class VoiceSmsBean
    {
        public string DestCallNum;                  //目标号码
        public int VoiceType;                       //语音类型
        public string VoiceId;                      //语音标识
        public string VoiceContent;                 //语音内容
        public string SrcCallNum;                   //主叫号码
        public string VoicePath;                    //语音路径 或者 语音码值
        public int IsCreateVoicePath;               //加载语音文件时，是否创建语音路径
        public string ConfirmKey;                   //确认键值
        public int ChannelType;                     //通道类型 0 中兴 1 科大 2 华三
        public string LastChannelName;              //使用的最后一个通道名称
        /// <summary>
        /// These strings start empty rather than null and can be appended or compared without a
        /// null check. LastPriority starts at -1.
        /// </summary>
        public string ShowNum = string.Empty;       //显示号码
        public int LastPriority = -1;               //最后一个通道优先级
        public string Process = string.Empty;       //环节
        public string SessionId = string.Empty;     //会话编号
    }
}
