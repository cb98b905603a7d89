using System;

namespace BaseDll.Mode.WX.User
{
    /// <summary>
    /// Field names are lower case with underscores, unlike the other beans; subscribe_time is a
    /// long, so values beyond the int range fit.
    /// </summary>
    [Serializable]
    public class WXCustomerBean
    {
        //应用ID
        public string appid;
        //是否订阅标志 1是，0否
        public int subscribe;

        //用户OpenId用于确定Ent
        public string openid;

        //用户昵称
        public string nickname;

        //用户性别
        public int sex;

        //用户语言 zh_CN
        public string language;

        //市
        public string city;

        //省
        public string province;

        //国家
        public string country;

        //头像地址
        public string headimgurl;

        //关注时间
        public long subscribe_time;

        public string unionid;

    }
}
