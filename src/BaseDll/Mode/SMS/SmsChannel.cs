/*
 * Holds one SMS channel's settings: code, description, status, fee, length and recipient limits,
 * billing lengths, reply support, type, level, send method and remarks. It also holds an integer
 * StartTime/EndTime pair and several condition strings. Every member is a public field with no
 * validation in this class.
 */
using System;

namespace BaseDll.Mode.SMS
{
    public class SmsChannelBean
    {
        public int Id;

        public string ChannelCode;

        public string ChannelDes;

        public int Status;

        public decimal ChannelFee;

        public int MaxLen;

        public int MaxMobile;

        public int FeeLen;

        public int LongFeeLen;

        public int SupportReply;

        public string Type;

        public int Level;

        public string SendMethod;

        public string Remarks;

        public int StartTime;

        public int EndTime;

        public int UseCheck;

        public int Display;

        public string TransConditionCom;

        public string SendMethodKey;

        public string UserType;

        public string FirstCon;

        public string MidCon;

        public string LastCon;

        public int Leastnum;
    }
}
