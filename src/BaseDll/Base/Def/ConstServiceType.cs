namespace BaseDll.Base.Def
{
    /// <summary>
    /// 接口服务常量定义
    /// </summary>
    public static class ConstServiceType
    {
        #region Service

        /// <summary>
        /// 微信
        /// </summary>
        public const string WX_SERVICE = "WEIXIN";

        /// <summary>
        /// 短信营销
        /// </summary>
        public const string SMS_SERVICE = "SMS";
        /// <summary>
        /// SmsCenter使用
        /// </summary>
        public const string SMS_CENTER = "SmsCenter";

        /// <summary>
        /// 语音
        /// </summary>
        public const string VOICE_SERVICE = "VOICE";

        /// <summary>
        /// 电商
        /// </summary>
        public const string SMS_SC_SERVICE = "SMS_SC";

        /// <summary>
        /// 用户
        /// </summary>
        public const string USER_SERVICE = "USER";

 
        #region 智慧办公

        /// <summary>
        /// 云通信录
        /// </summary>
        public const string TXL_SERVICE = "TXL";

        /// <summary>
        /// 云同步
        /// </summary>
        public const string SYNC_DATA = "SYNCDATA";

        /// <summary>
        /// 云畅联
        /// </summary>
        public const string KT_SERVICE = "KINGTIME";

        /// <summary>
        /// 邮件
        /// </summary>
        public const string EMAIL_SERVICE = "EMAIL";

        /// <summary>
        /// 传真
        /// </summary>
        public const string FAX_SERVICE = "FAX";

        /// <summary>
        /// 会议服务
        /// </summary>
        public const string MEETING_SERVICE = "MEETING";

        /// <summary>
        /// 语音邮箱
        /// </summary>
        public const string DIAL_SERVICE = "DIAL";

        /// <summary>
        /// 彩信
        /// </summary>
        public const string MMS_SERVICE = "MMS";

        /// <summary>
        ///  批量语音
        /// </summary>
        public const string MARKETVOICE_SERVICE = "MARKETVOICE";

        /// <summary>
        /// 口语宝
        /// </summary>
        public const string KDD_SERVICE = "KDD";


        #endregion





        /// <summary>
        /// statics
        /// </summary>
        public const string SYS = "SYSTEM";

        #endregion Service
    }
}
