namespace BaseDll.Base.Def
{
    /// <summary>
    /// 状态码常量定义
    /// </summary>
    public static class ConstStatus
    {

        #region Logic

        /// <summary>
        /// 成功
        /// </summary>
        public const string Success = "0";

        /// <summary>
        /// 未找到请求函数
        /// </summary>
        public const string Func_NotFound = "900001";

        /// <summary>
        /// 调用函数异常
        /// </summary>
        public const string Func_Exception = "900002";

        /// <summary>
        /// 获取接口转发地址出错
        /// </summary>
        public const string Route_GetError = "900003";

        /// <summary>
        /// 网络异常
        /// </summary>
        public const string Sys_NetError = "900004";


        #endregion Logic

        #region Check

        /// <summary>
        /// 参数为空
        /// </summary>
        public const string Param_Null = "100001";

        /// <summary>
        /// 参数为空
        /// </summary>
        public const string Param_Empty = "100002";

        /// <summary>
        /// 参数Service为空
        /// </summary>
        public const string Param_ServiceNotExist = "100003";

        /// <summary>
        /// 不存活参数为空
        /// </summary>
        public const string Param_ActionNotExit = "100004";

        /// <summary>
        /// Json转换异常
        /// </summary>
        public const string Jason_ConvertErr = "100005";

        /// <summary>
        /// XML转换异常
        /// </summary>
        public const string Xml_ConvertErr = "100006";

        /// <summary>
        ///  MsgType参数不正确
        /// </summary>
        public const string MsgType_NotMatch = "100007";

        /// <summary>
        /// ip不合法
        /// </summary>
        public const string Ip_Not_Illegal = "100008";


        /// <summary>
        /// 参数错误
        /// </summary>
        public const string Param_Error = "100009";

        /// <summary>
        /// 敏感字
        /// </summary>
        public const string KeyWord = "100010";


        /// <summary>
        /// 定制短信内容异常
        /// </summary>
        public const string Content_Empty = "100011";

        #endregion Check

        #region Http

        /// <summary>
        /// Http POST方式请求数据出错
        /// </summary>
        public const string Http_PostErr = "110000";

        /// <summary>
        ///  Http GET方式下载文件出错
        /// </summary>
        public const string Http_DownLoadFileErr = "110001";

        /// <summary>
        /// HTTP Get请求出错错
        /// </summary>
        public const string Http_GetErr = "110002";
        #endregion



        /// <summary>
        /// 企业信息不存在
        /// </summary>
        public const string Ent_NOTExist = "200000";

        /// <summary>
        /// Service中CorpCode不存在
        /// </summary>
        public const string Code_NotExist = "200001";

        /// <summary>
        /// 微信企业添加失败
        /// </summary>
        public const string User_ADDError = "300000";

        /// <summary>
        /// 手机视讯用户不存在
        /// </summary>
        public const string User_NotExist = "300001";


        /// <summary>
        /// 手机视讯用户信息更新失败
        /// </summary>
        public const string User_UpdateError = "300002";

        /// <summary>
        /// 用户信息获取出错
        /// </summary>
        public const string User_GetError = "300003";

        /// <summary>
        /// CorpCode添加失败
        /// </summary>
        public const string Code_AddError = "300004";
        /// <summary>
        /// 微信中OpendId对应的绑定记录不存在
        /// </summary>
        public const string User_BindRecordNotExit = "300005";
        /// <summary>
        /// Url参数解密失败
        /// </summary>
        public const string User_DecryptErr = "300006";
        /// <summary>
        /// 路由获取失败
        /// </summary>
        public const string User_RouteErr = "300007";
        /// <summary>
        /// 账户获取失败
        /// </summary>
        public const string User_AccountErr = "300008";

        /// <summary>
        /// 微信平台内部错误
        /// </summary>
        public const string WX_InnerErr = "300009";

        /// <summary>
        /// 记录不存在
        /// </summary>
        public const string Record_NotExist = "300010";

        /// <summary>
        /// 登录异常
        /// </summary>
        public const string User_LoginErr = "300011";

        /// <summary>
        /// 签名验证失败
        /// </summary>
        public const string Sinature_NotEquals = "200002";

        /// <summary>
        /// 企业已经存在
        /// </summary>
        public const string Ent_AlreadyExist = "200003";

        /// <summary>
        /// 语音代码
        /// </summary>
        public const string VoiceSubmitSuccess = "ChannelSending";

        #region 业务

        #region 公共
        /// <summary>
        /// 手机号码格式有误
        /// </summary>
        public const string Mobile_Err = "手机号码无效";

        /// <summary>
        /// 黑名单
        /// </summary>
        public const string Mobile_Black = "黑名单";

        /// <summary>
        /// 发送过于频繁
        /// </summary>
        public const string Mobile_Hurry = "发送过于频繁";

        #endregion

        #region 用户
        /// <summary>
        /// 账户不存在
        /// </summary>
        public const string User_AccountNotExist = "账户不存在";

        /// <summary>
        /// 状态不正常
        /// </summary>
        public const string User_StatusError = "账户状态异常";
        /// <summary>
        /// 账户密码错误
        /// </summary>
        public const string User_PwdError = "账户密码错误";
        #endregion


        #region 计费
        /// <summary>
        /// 参数为空
        /// </summary>
        public const string Fee_ParamNull = "参数错误";
        /// <summary>
        /// 账户不存在
        /// </summary>
        public const string Fee_AccountNull = "计费用户不存在";
        /// <summary>
        /// 计算费用出错
        /// </summary>
        public const string Fee_CountError = "费用计算失败";
        /// <summary>
        /// 费用不足
        /// </summary>
        public const string Fee_NotEnough = "费用不足";

        /// <summary>
        /// 扣费失败
        /// </summary>
        public const string SubFee_Error = "扣费失败";

        #endregion

        #endregion

    }
}
