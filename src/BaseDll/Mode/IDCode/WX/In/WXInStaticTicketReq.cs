/*
 * Request and response shapes for QR ticket creation. The request nests scene_id under
 * action_info.scene, and field initializers create both nested objects. The response and error
 * types keep every returned field as a string.
 */
using System;

namespace BaseDll.Mode.IDCode.WX.In
{
    [Serializable]
    public class WXInStaticTicketReqBean
    {
        public string action_name;                  //二维码类型
        public ActionInfo action_info = new ActionInfo();

        public WXInStaticTicketReqBean()
        {
            // This constructor leaves scene_id null.
            action_name = "QR_LIMIT_SCENE";
        }

        public WXInStaticTicketReqBean(string scene_id)
        {
            // This works without null checks because the field initializers for action_info and
            // scene run before the constructor body.
            action_info.scene.scene_id = scene_id;
            action_name = "QR_LIMIT_SCENE";
        }

        public class ActionInfo
        {
            public Scene scene = new Scene();

            public class Scene
            {
                public string scene_id;       //场景值ID，临时二维码时为32位整型，永久二维码时最大值为100000（目前参数只支持1--100000）
            }
        }
    }

    public class WXInTicketRspBean
    {
        public string ticket;
        public string expire_seconds;
    }

    public class WXInTicketRspErrBean
    {
        public string errcode;
        public string errmsg;
    }
}
