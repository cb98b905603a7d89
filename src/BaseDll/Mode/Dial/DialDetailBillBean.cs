namespace BaseDll.Mode.Dial
{
    /// <summary>
    /// 拨测详单
    /// </summary>
    public class DialDetailBillBean : PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;
        ///<summary>
        ///帐户
        ///</summary>
        public string Account;
        ///<summary>
        ///源号码
        ///</summary>
        public string Srcnum;
        ///<summary>
        ///目的号码，多个以逗号分隔
        ///</summary>
        public string Descnum;
        ///<summary>
        ///界面获取开始时间
        ///</summary>
        public string Starttime;
        ///<summary>
        ///界面获取结束时间
        ///</summary>
        public string Endtime;
        ///<summary>
        ///消耗时间，精确到秒
        ///</summary>
        public int Costtime;
        ///<summary>
        ///费用
        ///</summary>
        public decimal Costfee;
        ///<summary>
        ///本次呼叫状态:0成功，1失败
        ///</summary>
        public int Status;
        ///<summary>
        ///备用字段
        ///</summary>
        public string Demo;
        ///<summary>
        ///拨测方式 0弹窗语音拨测，1号码认证
        ///</summary>
        public int Sendmethod;
    }
}
