/*
 * Checks the beans whose members compute something: fee scaling and $-joined property strings, SMS
 * submission checks, template merging by mobile type, and per-mobile send counters. Each test
 * builds beans with object initializers and asserts exact outputs, so these values pin the beans'
 * current factors, codes and reset cascades.
 */
using BaseDll.Mode.DC;
using BaseDll.Mode.DC.Filter;
using BaseDll.Mode.SC.Filter;
using BaseDll.Mode.SC.Sms;
using Xunit;

namespace BaseDll.Tests
{
    // The beans that carry logic
    public class BeanLogicTests
    {
        [Fact]
        public void AccountFeesFromThousandthsToUnits()
        {
            AccountFeeBean fee = new AccountFeeBean { Account = "acme", Money = 12345, Feesms = 500 };

            AccountFeeBean1 obj = AccountFeeBean1.GetObj(fee);
            Assert.Equal("acme", obj.Account);
            // 12345 becomes 12.345 and 500 becomes 0.5, so GetObj scales Money and Feesms by
            // 1/1000.
            Assert.Equal(12.345f, obj.Money);
            Assert.Equal(0.5f, obj.Feesms);

            Assert.StartsWith("Money:12.345$Feesms:0.5$Feesmsfree:0$", fee.GetBodyString1());
            Assert.DoesNotContain("Account", fee.GetBodyString1());
        }

        [Fact]
        public void BeanPropertiesAsStringAndBeanAsJson()
        {
            AccountFeeBean fee = new AccountFeeBean { Idx = 7, Sid = 3, Optype = "add", Account = "acme", Money = 12345 };

            // GetBodyString covers only Idx, Sid and Optype even though Account and Money are set,
            // while the JSON from GetJson includes them.
            Assert.Equal("Idx:7$Sid:3$Optype:add", fee.GetBodyString());
            string json = BaseService.GetJson(fee);
            Assert.Contains("\"Account\":\"acme\"", json);
            Assert.Contains("\"Money\":12345", json);
            Assert.Contains("\"Optype\":\"add\"", json);
        }

        [Fact]
        public void SmsSubmissionCheckCodes()
        {
            SmsOutBean sms = new SmsOutBean();
            // Check reports the first failing field in order, account, then mobile, then content.
            // A mobile ending in a comma passes the mobile check, and "0" means the message is
            // accepted.
            Assert.Equal("300008", sms.Check());
            sms.Account = "acme";
            Assert.Equal("手机号码无效", sms.Check());
            sms.Mobile = "13800000000,";
            Assert.Equal("100011", sms.Check());
            sms.Content = "hello";
            Assert.Equal("0", sms.Check());
        }

        [Fact]
        public void TemplatesMergeByMobileType()
        {
            ContentTempletExtBean all = new ContentTempletExtBean();
            all.Prase(new ContentTempletBean { Idx = 5, Account = "acme", SrcChannel = "src", DestChannel = "ch1", MobileType = -1, Priority = 2 });
            // MobileType -1 fills all three slots, M, U and T, with the same index and channel and
            // types 1, 2 and 3.
            Assert.Equal(new[] { 5, 5, 5 }, new[] { all.MIdx, all.UIdx, all.TIdx });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { all.MType, all.UType, all.TType });
            Assert.Equal(new[] { "ch1", "ch1", "ch1" }, new[] { all.MDestCh, all.UDestCh, all.TDestCh });
            Assert.Equal("acme", all.Account);
            Assert.Equal(2, all.Priority);

            ContentTempletExtBean unicom = new ContentTempletExtBean();
            unicom.Prase(new ContentTempletBean { Idx = 6, Account = "acme", SrcChannel = "src", DestChannel = "ch2", MobileType = 2 });
            Assert.Equal(6, unicom.UIdx);
            Assert.Equal("ch2", unicom.UDestCh);
            Assert.Equal(2, unicom.UType);
            // Type 2 fills only the U slot and leaves the others at int.MinValue and null.
            Assert.Equal(int.MinValue, unicom.MType);
            Assert.Equal(int.MinValue, unicom.TType);
            Assert.Null(unicom.MDestCh);
            Assert.Null(unicom.TDestCh);
        }

        [Fact]
        public void MobileSendsCountAndResetInCascade()
        {
            HurryMobileBean mobile = new HurryMobileBean { Mobile = "13800000000" };
            mobile.IncrementNum();
            mobile.IncrementNum();
            Assert.Equal(new[] { 2, 2, 2 }, new[] { mobile.MinuteNum, mobile.HourNum, mobile.DayNum });

            // Resetting the hour also zeroes the minute count, and resetting the day zeroes all
            // three.
            mobile.ResetHourNum();
            Assert.Equal(new[] { 0, 0, 2 }, new[] { mobile.MinuteNum, mobile.HourNum, mobile.DayNum });

            mobile.IncrementNum();
            mobile.ResetDayNum();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { mobile.MinuteNum, mobile.HourNum, mobile.DayNum });
        }
    }
}
