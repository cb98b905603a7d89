using System;

namespace BaseDll.Mode.Meeting
{
    /// <summary>
    /// 语音会议表
    /// </summary>
    [Serializable]
    public class DialMeetingBean
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id;
        /// <summary>
        /// 账号
        /// </summary>
        public string Account;
        /// <summary>
        /// 服务号码
        /// </summary>
        public string MeetingId;
        /// <summary>
        /// 参会号码
        /// </summary>
        public string PhoneNum;
        /// <summary>
        /// 主持人 1 普通人员 0
        /// </summary>
        public int Accountrole;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime StartTime;
        /// <summary>
        /// 0未开始 1已开始 新建会议表默认为0  sendFlag其他None  Next
        /// </summary>
        public int IsSend;//状态，本地处理   0未开始线路    1已开始    2正在发送 获取到线路 ，默认值0 暂时不用此字段

        /// <summary>
        /// 语音会议费别
        /// </summary>
        public string OutUser;

        /// <summary>
        /// 指定走哪种线路  0默认  9IVR电话会议  4Freeswitch引擎
        /// </summary>
        public int SendMethod;

        /// <summary>
        /// 默认语音
        /// </summary>
        public string TtsContent;
    }
}
