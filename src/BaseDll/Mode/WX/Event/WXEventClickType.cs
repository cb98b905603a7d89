namespace BaseDll.Mode.WX.Event
{
    /// <summary>
    /// 点击菜单类型
    /// </summary>
    public static class WXEventClickType
    {
        /// <summary>
        /// 普通电话
        /// </summary>
        public const string Phone = "myvo_call_phone";

        /// <summary>
        /// 会议电话
        /// </summary>
        public const string Meeting = "myvo_call_meeting";

        /// <summary>
        /// 传真
        /// </summary>
        public const string Fax = "myvo_call_fax";


        /// <summary>
        /// 办公账户
        /// </summary>
        public const string Account = "myvo_my_account";

        /// <summary>
        /// 忘记密码
        /// </summary>
        public const string ForgetPwd = "myvo_my_newpwd";


        /// <summary>
        /// 绑定手机
        /// </summary>
        public const string BindMobile = "myvo_bind_inputmobile";


        /// <summary>
        /// 验证码
        /// </summary>
        public const string Bind_Code = "myvo_bind_inputcode";

        /// <summary>
        /// 同步
        /// </summary>
        public const string Contract_Sync = "myvo_contract_sync";

        /// <summary>
        /// 更新
        /// </summary>
        public const string Contract_Upload = "myvo_contract_search";

    }
}
