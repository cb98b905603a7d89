/*
 * Token response with lower-case field names; expires_in is held as a string, not a number.
 */
using System;

namespace BaseDll.Mode.IDCode.WX.In
{
    [Serializable]
    public class WXInAccessTokenRspBean
    {
        public string access_token;
        public string expires_in;
    }
}
