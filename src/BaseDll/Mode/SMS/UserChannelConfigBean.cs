namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// ParamValue holds any pipe-separated list as one unsplit string.
    /// </summary>
    public class UserChannelConfigBean : PageBean
    {
        /// <summary>
        /// ParamType and ChannelCode are strings, so -99 and the type codes are compared as text,
        /// while IsOnly and Priority are ints.
        /// </summary>
        public string Id;

        /// <summary>
        /// //拦截类型 1地区  2汉字拦截 3签名拦截 4 二次确认码 5 链接拦截
        /// </summary>
        public string ParamType;
        /// <summary>
        /// 参数  ParamType=1 见InterceptionHelper.cs
        ///              ParamType=2 XXX|XXX 汉字内容,中间以|分割
        ///              ParamType=3 省市
        ///              ParamType=4  确认码 可多个 中间以|分割
        /// ParamType=5 0(正则表达式)|HTTP|WWW|http|www|WAP|Wap|域名后缀正则(可自定义继续添加)
        /// 
        /// </summary>
        public string ParamValue;
        /// <summary>
        /// 指定拦截第几个通道 -99表示全部客户默认通道
        /// </summary>
        public string ChannelCode;
        /// <summary>
        /// 0不仅限    1指定通道或系统默认通道  其它值跳过此设置
        /// </summary>
        public int IsOnly;
        /// <summary>
        /// 客户自定义拦截 数字越小，越先拦截
        ///  20   系统默认(如果客户自定义拦截通道为-99不拦截，则这里也不拦截)
        /// 20     省市 
        /// 30     签名
        /// 10     汉字
        /// 50     确认码
        /// 60     链接
        /// 
        /// </summary>
        public int Priority;
    }
}
