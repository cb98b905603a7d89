namespace BaseDll.Mode.IDCode.Ent
{
    public class EntUserBean
    {
        /// <summary>
        /// EntId is an int here, while the other Ent beans carry it as a string.
        /// </summary>
        public int EntId; //企业Id
        public string SAccount; //开放账号
        public string SPwd; //开放密码
        public string IPAddr;//企业IP地址 回调URL IP
        public int CheckIP;//是否匹配IP统一格式 0：验证IP匹配 9：验证IP不匹配 其他 ：跳过验证
        public string AppId; //微信公众平台APPID 多个逗号分隔
        public string EntCodeURL; //生成二维码URL
    }
}
