/*
 * Serializable access data that UserBean inherits: a timestamp string, an access token and a
 * message source.
 */
using System;

namespace BaseDll.Mode.User
{
    [Serializable]
    public class UserAccessBean
    {
        //时间戳 用于拼前端URL，继而访问后端服务时鉴权
        public string TimeSpan;
        public string AccessToken;
        public string MsgSrc;
    }
}
