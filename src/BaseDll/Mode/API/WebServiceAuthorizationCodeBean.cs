namespace BaseDll.Mode.API
{
    /// <summary>
    /// 授权码表（已作废,可新建授权码(change)取代原来功能模块）
    /// </summary>
    public class WebServiceAuthorizationCodeBean : PageBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;

        ///<summary>
        ///帐户名
        ///</summary>
        public string Account;

        ///<summary>
        ///授权码
        ///</summary>
        public string Authorizationcode;

        ///<summary>
        ///页面点击操作 
        ///</summary>
        public string Opttype;

        ///<summary>
        ///创建时间
        ///</summary>
        public string Createdate;

        ///<summary>
        ///是否扣费提醒
        ///</summary>
        public int Feeusenotice;

        ///<summary>
        ///扣费提醒时间
        ///</summary>
        public string Feecreatetime;

        ///<summary>
        ///手机隐私显示
        ///</summary>
        public string Mobilenotice;

        ///<summary>
        ///动态IP
        ///</summary>
        public string Ip;

        ///<summary>
        ///动态端口
        ///</summary>
        public string Port;

        ///<summary>
        ///登录环境
        ///</summary>
        public string Nettype;
    }
}
