
namespace BaseDll.Base.Def
{
    /// <summary>
    /// 动作常量定义
    /// </summary>
    public static class ConstActionType
    {
        /// <summary>
        /// 验活
        /// </summary>
        public const string ACTIVETEST = "activetest";

        #region 微信相关调用
        /// <summary>
        /// 微信验证
        /// </summary>
        public const string WXCheckUrl = "checkurl";

        /// <summary>
        /// 微信获取下行
        /// </summary>
        public const string WXGETRSP = "getrsp";

        /// <summary>
        /// 微信增加企业
        /// </summary>
        public const string WXADDENT = "addenterprise";

        /// <summary>
        /// 微信发送信息
        /// </summary>
        public const string WXSENDMSG = "sendmsg";

        /// <summary>
        /// 微信获取code值
        /// </summary>
        public const string WXGETCODE = "getcode";

        /// <summary>
        /// 微信添加菜单
        /// </summary>
        public const string WXCREATEMENU = "createmenu";

        /// <summary>
        /// 微信删除菜单
        /// </summary>
        public const string WXDELMENU = "delmenu";

        /// <summary>
        /// 微信增加推送人员
        /// </summary>
        public const string WXAPPUSERUPDATE = "updateappuser";

        /// <summary>
        /// 微信accesstoken
        /// </summary>
        public const string WXGETACCESSTOKEN = "getaccesstoken";
        #endregion

        /// <summary>
        /// sms发送短信-外网
        /// </summary>
        public const string SC_SendSms = "SCSendSms";
        /// <summary>
        /// SMS点对点获取下行接口
        /// </summary>
        public const string SC_GetSms = "GetSendSMS";

        /// <summary>
        /// 电商通用获取结果
        /// </summary>
        public const string SCGETRSP = "scsms";


        /// <summary>
        /// 获取上行日志列表
        /// </summary>
        public const string SMSGETMTLOGLIST = "getmtloglist";

        /// <summary>
        /// 获取上行日志-分页
        /// </summary>
        public const string SMSGETMTLOGPAGE = "getmtlogpage";

        /// <summary>
        /// 获取下行分页
        /// </summary>
        public const string SMSGETMOLOGPAGE = "getmologpage";

        /// <summary>
        /// 获取上行日志发送状态记录数
        /// </summary>
        public const string SMSGETMTLOGROWNUM = "getmtlogrownum";

        /// <summary>
        /// 重发单条短信
        /// </summary>
        public const string SMSRESENDBYID = "resendsmsbyid";

        /// <summary>
        /// 重发未发送完成的上行短信
        /// </summary>
        public const string SMSRESENDAllFLUNK = "resendallflunk";

        /// <summary>
        /// 获取发送短信初始化信息
        /// </summary>
        public const string SMSINITSENDPAGE = "initsendsmspage";

        /// <summary>
        /// 获取账户
        /// </summary>
        public const string USERGETTBLACCOUNT = "gettblaccount";

        /// <summary>
        /// 提交短信点对点
        /// </summary>
        public const string SMSSUBMIT = "submitsms";

        /// <summary>
        /// 发送短信
        /// </summary>
        public const string SMSSEND = "sendsms";

        /// <summary>
        /// 阿里大于发送短信
        /// </summary>
        public const string SMSSENDALI = "sendsmsali";

        /// <summary>
        /// 获取短信发送数量
        /// </summary>
        public const string SMSGETCOUNTSTATUS = "getcountstatus";

        /// <summary>
        /// 获取单条短信
        /// </summary>
        public const string SMSGETSINGLESMS = "getsinglesms";

        /// <summary>
        /// 获取上行日志
        /// </summary>
        public const string SMSGETMTLOGBYID = "getmtlogbyid";

        /// <summary>
        /// 获取定时器分页
        /// </summary>
        public const string SMSGETCLOCKINGPAGE = "getclockingpage";

        /// <summary>
        /// 获取发送失败日志
        /// </summary>
        public const string SMSMTSENDERRORPAGE = "getmtsenderrorpage";

        /// <summary>
        /// 发送失败日志-发送
        /// </summary>
        public const string SMSMTSENDERRORSEND = "mtsenderrorsend";

        /// <summary>
        /// 发送失败日志-不发送
        /// </summary>
        public const string SMSMTSENDERRORNOTSEND = "mtsenderrornotsend";

        /// <summary>
        /// 获取短信签名列表
        /// </summary>
        public const string SMSSIGNLIST = "getsmssignlist";

        /// <summary>
        /// 短信签名创建 add update
        /// </summary>
        public const string SMSSIGNCREATE = "smssigncreate";

        /// <summary>
        /// 删除上行日志的下行记录
        /// </summary>
        public const string SMSDELETEMOLOG = "deletesmsmolog";


        /// <summary>
        /// 获取保存分页
        /// </summary>
        public const string SMSSAVESMSPAGE = "getsavesmspage";

        /// <summary>
        /// 获取短信屏蔽 by userId
        /// </summary>
        public const string SMSBLACKCONTENTANDUSERPAGE = "getblackcontentanduserpage";

        /// <summary>
        /// 获取单条短信屏蔽
        /// </summary>
        public const string SMSSINGLEBLACKCONTENT = "getsingleblackcontent";

        /// <summary>
        /// 增加短信屏蔽
        /// </summary>
        public const string SMSBUSONGBLACKCONTENT = "busongsmsblackcontent";

        /// <summary>
        /// 标识短信屏蔽不发送
        /// </summary>
        public const string SMSNOTSENDBLACKCONTENT = "notsendsmsblackcontent";

        /// <summary>
        /// 更新单条短信屏蔽
        /// </summary>
        public const string SMSUPDATESINGLEBLACKCONTENT = "updatesinglesmsblackcontent";

        /// <summary>
        /// 批量增加短信屏蔽
        /// </summary>
        public const string SMSBATCHBLACKCONTENT = "batchsmsblackcontent";



        /// <summary>
        /// 登录验证(官网)
        /// </summary>
        public const string USERLOGIN = "login";

        /// <summary>
        /// 退出(官网)
        /// </summary>
        public const string USERLOGOUT = "logout";

        /// <summary>
        /// 办公平台登录
        /// </summary>
        public const string USERLOGOFFICE = "loginoffice";

        /// <summary>
        /// 返回用户信息(官网)
        /// </summary>
        public const string USERINFO = "getuserinfo";

        /// <summary>
        /// 更新用户信息(官网)
        /// </summary>
        public const string USERUPDATEINFO = "updateuserinfo";

        /// <summary>
        /// 更新用户邮箱
        /// </summary>
        public const string USERUPDATEEMAIL = "updateuseremail";

        /// <summary>
        /// 发送验证码(官网)
        /// </summary>
        public const string USERSENDMOBILEDATE = "sendmobiledate";

        /// <summary>
        /// 验证验证码(官网)
        /// </summary>
        public const string USERCHECKMOBILEDATE = "checkmobiledate";

        /// <summary>
        /// 设置密码(官网)
        /// </summary>
        public const string USERSETPWD = "setuserpwd";

        /// <summary>
        /// (公用)返回106账号
        /// </summary>
        public const string USERSINGLE106 = "getsingleuser106";

        /// <summary>
        /// (公用)更新106账号Pwd
        /// </summary>
        public const string USERUPDATE106 = "updateuser106";

        /// <summary>
        /// 删除106账号(官网)
        /// </summary>
        public const string USERDELETE106 = "deleteuser106";

        /// <summary>
        /// 增加106账号(官网)
        /// </summary>
        public const string USERADD106 = "adduser106";

        /// <summary>
        /// 获取个人业务办理信息-套(官网)
        /// </summary>
        public const string USERPACKAGESHOW = "getuserpackageshow";

        /// <summary>
        /// 获取充值支付成功记录(官网)
        /// </summary>
        public const string USERXPAYSUCCESSPAGE = "getuserxpaysuccesspage";

        /// <summary>
        /// 办理套餐(官网)
        /// </summary>
        public const string USERPACKAGETD = "userpackagetd";

        /// <summary>
        /// 办理消费关系
        /// </summary>
        public const string USERPACKAGEXD = "userpackagexd";

        /// <summary>
        /// 办理大额充值
        /// </summary>
        public const string USERPACKAGEDG = "userpackagedg";

        /// <summary>
        /// 获取账户(官网)
        /// </summary>
        public const string USERACCOUNT = "getuseraccount";

        /// <summary>
        /// 账户充值(官网)
        /// </summary>
        public const string USERCHARGEACCOUNT = "userchargeaccount";

        /// <summary>
        /// 通讯录分页
        /// </summary>
        public const string TXLCONTPAGE = "gettxlcontpage";
        /// <summary>
        /// 获取单条联系人
        /// </summary>
        public const string TXLSINGLECONT = "getsingletxlcont";
        /// <summary>
        /// 获取通讯录分组名称列表
        /// </summary>
        public const string TXLGROUPLIST = "gettxlgrouplist";
        /// <summary>
        /// 获取单条分组信息
        /// </summary>
        public const string TXLSINGLEGROUP = "getsingletxlgroup";
        /// <summary>
        /// 修改联系人
        /// </summary>
        public const string TXLUPDATECONT = "updatetxlcont";
        /// <summary>
        /// 增加联系人
        /// </summary>
        public const string TXLADDCONT = "addtxlcont";
        /// <summary>
        /// 删除联系人
        /// </summary>
        public const string TXLDELETECONT = "deletetxlcont";
        /// <summary>
        /// 修改分组
        /// </summary>
        public const string TXLUPDATEGROUP = "updatetxlgroup";
        /// <summary>
        /// 增加分组
        /// </summary>
        public const string TXLADDGROUP = "addtxlgroup";
        /// <summary>
        /// 删除分组
        /// </summary>
        public const string TXLDELETEGROUP = "deletetxlgroup";
        /// <summary>
        /// 批量增加联系人
        /// </summary>
        public const string TXLADDCSVFILE = "addtxlcsvfile";
        /// <summary>
        /// 获取联系人phone集合
        /// </summary>
        public const string TXLCONTMPHONE = "gettxlcontmphone";



        /// <summary>
        /// 获取提醒分页
        /// </summary>
        public const string TIXINGPAGE = "gettixingpage";
        /// <summary>
        /// 获取单条提醒
        /// </summary>
        public const string TIXINGSINGLE = "getsingletixing";
        /// <summary>
        /// 增加提醒
        /// </summary>
        public const string TIXINGADD = "addtixing";
        /// <summary>
        /// 修改提醒
        /// </summary>
        public const string TIXINGUPDATE = "updatetixing";
        /// <summary>
        /// 删除提醒
        /// </summary>
        public const string TIXINGDELETE = "deletetixing";
        /// <summary>
        /// 获取提醒类型
        /// </summary>
        public const string TIXINGTYPELIST = "gettixingtypelist";
        /// <summary>
        /// 增加提醒类型
        /// </summary>
        public const string TIXINGTYPEADD = "addtixingtype";
        /// <summary>
        /// 修改提醒类型
        /// </summary>
        public const string TIXINGTYPEUPDATE = "updatetixingtype";
        /// <summary>
        /// 删除提醒类型
        /// </summary>
        public const string TIXINGTYPEDELETE = "deletetixingtype";


        /// <summary>
        /// 获取代办分页
        /// </summary>
        public const string DAIBANPAGE = "getdaibanpage";
        /// <summary>
        /// 获取单条代办
        /// </summary>
        public const string DAIBANSINGLE = "getsingledaiban";
        /// <summary>
        /// 增加代办
        /// </summary>
        public const string DAIBANADD = "adddaiban";
        /// <summary>
        /// 修改代办
        /// </summary>
        public const string DAIBANUPDATE = "updatedaiban";
        /// <summary>
        /// 删除代办
        /// </summary>
        public const string DAIBANDELETE = "deletedaiban";


        /// <summary>
        /// email log
        /// </summary>
        public const string EMAILLOGPAGE = "getemailpage";
        /// <summary>
        /// 发送邮件初始化
        /// </summary>
        public const string INITSENDEMAILPAGE = "initsendemailpage";
        /// <summary>
        /// email发送
        /// </summary>
        public const string EMAILSEND = "sendemail";
        /// <summary>
        /// 获取单条邮件
        /// </summary>
        public const string EMAILSINGLELOG = "getsingleemaillog";
        /// <summary>
        /// 更新状态
        /// </summary>
        public const string EMAILLOGUPDATE = "updateemaillog";
        /// <summary>
        /// 获取邮件配置
        /// </summary>
        public const string EMAILCONFIG = "getemailconfig";


        /// <summary>
        /// fax发送
        /// </summary>
        public const string FAXSEND = "faxsend";


        /// <summary>
        /// 会议初始化
        /// </summary>
        public const string MEETINGINITPAGE = "initmeetingpage";
        /// <summary>
        /// 发送会议
        /// </summary>
        public const string MEETINGSEND = "sendmeeting";

        /// <summary>
        /// 定时-发送会议
        /// </summary>
        public const string MEETINGSENDCLOCKING = "sendmeetingclocking";

        /// <summary>
        /// 正在进行的会议
        /// </summary>
        public const string MEETINGGETONLINE = "getonlinemeeting";

        /// <summary>
        /// 历史会议分页
        /// </summary>
        public const string MEETINGHISTORYPAGE = "gethistorymeetingpage";

        /// <summary>
        /// 获取历史会议信息
        /// </summary>
        public const string MEETINGHISTORYINFO = "gethistorymeetinginfo";

        /// <summary>
        /// 重新发送
        /// </summary>
        public const string MEETINGRESEND = "resendmeeting";

        /// <summary>
        /// go
        /// </summary>
        public const string MEETINGCLOCKING = "getmeetingclocking";

        /// <summary>
        /// go
        /// </summary>
        public const string MEETINGCLOCKINGCLOSE = "closemeetingclocking";

        /// <summary>
        /// go
        /// </summary>
        public const string MEETINGCLOCKINGCLOSEANDSENDSMS = "closemeetingclockingandsendsms";

        /// <summary>
        /// 会议类型列表
        /// </summary>
        public const string MEETINGTYPE = "getmeetingtype";
        /// <summary>
        /// 获取单条类型
        /// </summary>
        public const string MEETINGSINGLETYPE = "getsinglemeetingtype";
        /// <summary>
        /// 增加类型
        /// </summary>
        public const string MEETINGADDTYPE = "addmeetingtype";
        /// <summary>
        /// 修改类型
        /// </summary>
        public const string MEETINGUPDATETYPE = "updatemeetingtype";
        /// <summary>
        /// 删除类型
        /// </summary>
        public const string MEETINGDELETETYPE = "deletemeetingtype";



        /// <summary>
        /// 增加参会人
        /// </summary>
        public const string MEETINGADDCOUNT = "addmeetingcount";
        /// <summary>
        /// 修改参会人
        /// </summary>
        public const string MEETINGUPDATECOUNT = "updatemeetingcount";
        /// <summary>
        /// 删除参会人
        /// </summary>
        public const string MEETINGDELETECOUNT = "deletemeetingcount";

        /// <summary>
        /// 参会人
        /// </summary>
        public const string MEETINGGETCOUNT = "getmeetingcount";

        /// <summary>
        /// 获取会议密码
        /// </summary>
        public const string MEETINGGETPWD = "getmeetingpwd";
        /// <summary>
        /// 更新会议密码
        /// </summary>
        public const string MEETINGUPDATEPWD = "updatemeetingpwd";


        /// <summary>
        /// 拨号初始化
        /// </summary>
        public const string DIALINITPAGE = "initdialpage";

        /// <summary>
        /// 获取拨号密码
        /// </summary>
        public const string DIALMOHNUM = "getdialmohnum";
        /// <summary>
        /// 更新拨号密码
        /// </summary>
        public const string DIALUPDATEMOHNUM = "updatedialmohnum";
        /// <summary>
        /// 获取拨号结果
        /// </summary>
        public const string DIALSEND = "senddialphone";
        /// <summary>
        /// 点对点详单
        /// </summary>
        public const string DIALDETAILBILLPAGE = "getdialdetailbillpage";


        /// <summary>
        /// 检验拨号密码
        /// </summary>
        public const string CHECKMOHNUM = "checkmohnum";

        /// <summary>
        /// 获取彩信上行
        /// </summary>
        public const string MMSLOGPAGE = "getmmslogpage";
        /// <summary>
        /// 删除彩信上行
        /// </summary>
        public const string MMSLOGDELETE = "deletemmslog";

        /// <summary>
        /// 获取彩信下行
        /// </summary>
        public const string MMSTREPAGE = "getmmstrepage";
        /// <summary>
        /// 删除彩信下行
        /// </summary>
        public const string MMSTREDELETE = "deletemmstre";

        /// <summary>
        /// 获取彩信发送初始化数据
        /// </summary>
        public const string MMSINITSENDPAGE = "initsendmmspage";
        /// <summary>
        /// 发送彩信
        /// </summary>
        public const string MMSSEND = "sendmms";

        /// <summary>
        /// 获取草稿分页
        /// </summary>
        public const string MMSDRAFTPAGE = "getmmsdraftpage";
        /// <summary>
        /// 删除草稿
        /// </summary>
        public const string MMSDRAFTDELETE = "deletemmsdraft";

        /// <summary>
        /// 上行日志列表重发 有草稿
        /// </summary>
        public const string MMSRESENDBYLOG = "resendmmsbylog";
        /// <summary>
        /// 草稿列表重发 有草稿
        /// </summary>
        public const string MMSRESENDBYDRAFT = "resendmmsbydraft";


        /// <summary>
        /// 获取批量语音文件配置路径列表
        /// </summary>
        public const string MARKETVOICEWAVCONFIGPAGE = "getmarketvoicewavconfigpage";
        /// <summary>
        /// 增加语音文件文件路径
        /// </summary>
        public const string MARKETVOICEWAVCONFIGADD = "addmarketvoicewavconfig";
        /// <summary>
        /// 更新语音文件文件路径
        /// </summary>
        public const string MARKETVOICEWAVCONFIGUPDATE = "updatemarketvoicewavconfig";
        /// <summary>
        /// 设置语音文件为默认语音文本
        /// </summary>
        public const string MARKETVOICEWAVCONFIGSETDEFAULT = "setmarketvoicewavconfigdefault";

        /// <summary>
        /// 获取批量语音详单列表
        /// </summary>
        public const string MARKETVOICEDETAILBILLPAGE = "getmarketvoicedetailbillpage";

        /// <summary>
        /// 获取批量语音发送数量和总时长
        /// </summary>
        public const string MARKETVOICEDETAILBILLNUM = "getmarketvoicedetailbillnum";

        /// <summary>
        /// 获取批量短信发送同一条记录的手机号码列表
        /// </summary>
        public const string MARKETVOICEDETAILBILLLIST = "getmarketvoicedetailbilllist";

        /// <summary>
        /// 获取语音短信发送初始化数据
        /// </summary>
        public const string VOICESMSINITPAGE = "initvoicesmspage";

        /// <summary>
        /// 发送语音短信
        /// </summary>
        public const string VOICESMSSEND = "sendvoicesms";

        /// <summary>
        /// 获取语音，短信，拨号详单
        /// </summary>
        public const string VOICESMSDETAILBILLPAGE = "getvoicesmsdetailbillpage";

        /// <summary>
        /// 获取语音短信--mohnum--在线会议信息
        /// </summary>
        public const string KDDSCDXLIST = "getscdxlist";


        /// <summary>
        /// 电商--mohnum--推送
        /// </summary>
        public const string KDDSCDXPL = "scdxpl";

        /// <summary>
        /// cn
        /// </summary>
        public const string LEAMSGPAGE = "getleamsgpage";

        #region cn
        /// <summary>
        /// As const fields, these values are copied into every assembly that references them, so
        /// changing one means rebuilding those assemblies too.
        /// </summary>
        public const string F5GETROUTER = "getroute";
        public const string F5REGVOICE = "regvoice";
        public const string VOICESTATUSSMS = "sendvoicesmsstatus";
        public const string VOICEGETSMS = "getvoicesms";
        #endregion


    }
}
