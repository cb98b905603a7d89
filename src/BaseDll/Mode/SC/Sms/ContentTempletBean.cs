/*
 * Route template rows and two extensions. A ContentTempletBean row ties an account, a source
 * channel, content and a mobile type to one destination channel. ContentTempletExtBean gathers
 * several rows for the same template into one object with separate slots for types 1, 2 and 3,
 * filled by calling Prase once per row. ContentTempletRegBean adds a Regex beside the row fields.
 */
using System;

namespace BaseDll.Mode.SC.Sms
{
    /// <summary>
    /// 路由执行使用的bean ConcurrentDictionary Key = MobileType + SrcChannel + DestChannel + Account + 优先级   优先级小的先走
    /// value = ContentTempletBean 
    /// </summary>
    public class ContentTempletBean
    {
        public int Idx;//数据表ID，用与统一发送结果修改状态。

        public string Account;//KEY 账户

        public string SrcChannel;//KEY 源通道id

        /// <summary>
        /// 模版匹配。 完全一致为等于，之后为是否包含
        /// </summary>
        public string Content;//模版内容
        public string DestChannel;//KEY 目标通道id 

        public int MobileType;//KEY 手机类型

        /// <summary>
        /// ContentLen starts at 0 and Priority at int.MaxValue; neither value is derived from
        /// Content in this class.
        /// </summary>
        public int ContentLen = 0;//模版长度
        /// <summary>
        /// 模版优先级，取最大值
        /// </summary>
        public int Priority = int.MaxValue;
    }

    /// <summary>
    /// 用于表示同一模版将发往不同通道的扩展。
    /// 其Priority初始化参照ContentTempletBean
    /// </summary>
    public class ContentTempletExtBean : ContentTempletBean
    {
        public int MIdx;
        public int UIdx;
        public int TIdx;
        /// <summary>
        /// 通道索引
        /// </summary>
        public string MDestCh;
        public string UDestCh;
        public string TDestCh;
        /// <summary>
        /// int.MinValue marks a slot that no row has filled yet; Prase sets the slot to 1, 2 or 3.
        /// </summary>
        public int MType = int.MinValue;
        public int UType = int.MinValue;
        public int TType = int.MinValue;
        /// <summary>
        /// Each ternary yields c's value either way, so the first four lines copy c's shared
        /// fields, and the last row passed wins. c.Account and c.SrcChannel must not be null, or
        /// Equals throws.
        /// </summary>
        public void Prase(ContentTempletBean c)
        {
            Account = c.Account.Equals(Account) ? Account : c.Account;
            ContentLen = c.ContentLen == ContentLen ? ContentLen : c.ContentLen;
            SrcChannel = c.SrcChannel.Equals(SrcChannel) ? SrcChannel : c.SrcChannel;
            Priority = c.Priority == Priority ? Priority : c.Priority;
            switch (c.MobileType)
            {
                // Example: a row with MobileType -1, Idx 7 and DestChannel "A" fills all three
                // slots with 7 and "A" and sets the types to 1, 2 and 3; a later row of type 2
                // then overwrites only the U slot.
                case -1:
                    MIdx = c.Idx;
                    UIdx = c.Idx;
                    TIdx = c.Idx;
                    MType = 1;
                    UType = 2;
                    TType = 3;
                    MDestCh = c.DestChannel;
                    UDestCh = c.DestChannel;
                    TDestCh = c.DestChannel;
                    break;
                case 1:
                    MIdx = c.Idx;
                    MDestCh = c.DestChannel;
                    MType = 1;
                    break;
                case 2:
                    UIdx = c.Idx;
                    UDestCh = c.DestChannel;
                    UType = 2;
                    break;
                case 3:
                    TIdx = c.Idx;
                    TDestCh = c.DestChannel;
                    TType = 3;
                    break; 
                // Type 0 and any unknown type fill no slot, so only the shared fields change.
                case 0:
                default:
                    break;
            }
        }
    }

    public class ContentTempletRegBean : ContentTempletBean
    {
        public System.Text.RegularExpressions.Regex Reg;
    }
}
