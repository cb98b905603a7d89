/*
 * Temporary ticket request: reuses the base scene setup, then overwrites action_name with QR_SCENE
 * and stores expire_seconds, which defaults to the string "300".
 */
using System;

namespace BaseDll.Mode.IDCode.WX.In
{
    [Serializable]
    public class WXInTicketReqBean : WXInStaticTicketReqBean
    {
        public string expire_seconds;                  //该二维码有效时间，以秒为单位。 最大不超过604800（即7天）。

        public WXInTicketReqBean(string scene_id, string expire = "300")
            : base(scene_id)
        {
            expire_seconds = expire;
            action_name = "QR_SCENE";     //类型为临时二维码
        }
    }
}
