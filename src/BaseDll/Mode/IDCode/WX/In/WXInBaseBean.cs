using System;
using System.Xml.Serialization;

namespace BaseDll.Mode.IDCode.WX.In
{
    public class WXInBaseBean
    {
        /// <summary>
        /// 消息创建时间
        /// </summary>
        [XmlAttribute]
        public int CreateTime;

        /// <summary>
        /// Expects a local time and stores whole seconds since the Unix epoch; e.g. one day after
        /// the epoch in local time gives 86400.
        /// </summary>
        public void SetMTCreateTime(DateTime time)
        {
            // The epoch is shifted to local time so that a local argument cancels out the zone
            // offset.
            TimeSpan ts = time - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            // The cast drops fractional seconds.
            CreateTime = (int)ts.TotalSeconds;
        }
        /// <summary>
        /// 接收方帐号（收到的OpenID）
        /// </summary>
        [XmlAttribute]
        public string ToUserName = String.Empty;
        /// <summary>
        /// 开发者微信号
        /// </summary>
        [XmlAttribute]
        public string FromUserName = String.Empty;

        /// <summary>
        /// 消息类型 text
        /// 消息类型 文本
        /// 消息类型 图片
        /// 消息类型 语音
        /// 消息类型 视频
        /// 消息类型 位置信息
        /// 消息类型 链接
        /// 消息类型 事件
        /// 消息类型 事件 场景2
        /// 消息类型 事件 定位事件
        /// 消息类型 事件 自定义菜单
        /// 消息类型 事件 点击菜单拉取消息
        /// 消息类型 事件 点击菜单跳转链接
        /// </summary>
        [XmlAttribute]
        public string MsgType = String.Empty;
        /// <summary>
        /// 原始的Xml
        /// </summary>
        [XmlIgnore]
        public string Xml = String.Empty;
        /// <summary>
        /// 消息方向标志，1為上行，否則為下行
        /// </summary>
        [XmlIgnore]
        public int IsMO = 1;
    }
}
