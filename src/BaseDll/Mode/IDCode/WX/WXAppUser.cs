/*
 * Plain holder for an account's app id, secret and tokens, stored alongside LastUpdateTime and an
 * integer Expiresin.
 */
using System;

namespace BaseDll.Mode.IDCode.WX
{
    public class WXAppUser
    {
        public string Account;

        public string AccessToken;
        public string ServiceToken;

        public string AppId;
        public string AppSecret;

        public DateTime LastUpdateTime;
        public int Expiresin;
    }
}
