/*
 * Tests each settings entity by loading it from an in-memory business context and checking what it
 * decoded, along with the closing-date and caption helpers. Records builds a context whose proxy
 * returns the records under a key in the order they were added. This lets each test control which
 * stored records an entity can find. The e-mail test writes the static
 * AppSettings.SMTPConfiguration, which every code path in the process shares.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace MELDADEX.AR.BO.Tests
{
    static class Records
    {
        /// <summary>
        /// Makes a business context holding the specified records.
        /// </summary>
        public static IBusinessContext Context(params recSysAppData[] records)
        {
            var ctx = new BusinessContext();
            foreach (var record in records) ctx.Proxy.Add(record);
            return ctx;
        }

        public static recSysAppData Record(int key, string text, string data = null, int style = 0)
        {
            return new recSysAppData { Key = key, Text = text, Data = data, Style = style };
        }
    }

    public class AccountSettingsTests
    {
        /// <summary>
        /// Stores one record under the given key, so a key the entity does not read leaves every
        /// property at its default.
        /// </summary>
        static object[] LoadUnder(int key)
        {
            var settings = new AccountSettings(Records.Context(Records.Record(key, "5:7:1:0:3:2")));
            settings.Load();
            return new object[] { settings.AccountGroup, settings.CustomerGroup, settings.NumberSeries, settings.UseRmsNumber, settings.CustomField, settings.StatementType };
        }

        [Fact]
        public void LoadReadsItsRecordOrKeepsDefaults()
        {
            Assert.Equal(new object[] { 5, 7, 1, false, 3, 2 }, LoadUnder(AccountSettings.KEY));
            // A record under the billing key is not read, so the defaults show: UseRmsNumber
            // starts true and the other fields start at 0.
            Assert.Equal(new object[] { 0, 0, 0, true, 0, 0 }, LoadUnder(AccountBillingSettings.KEY));
        }

        [Fact]
        public void DecodeResetsNonNumericFieldButKeepsCustomFieldOutOfRange()
        {
            var data = new datAccountSettings();
            // The second decode runs over the first one's values. A non-numeric group resets to 0,
            // while a custom field of 9 leaves the earlier 3. UseRmsNumber is expected false even
            // with a 1 in the fourth field.
            data.Decode("5:7:1:0:3:2");
            data.Decode("x:7:1:1:9:2");
            Assert.Equal(0, data.AccountGroup);
            Assert.Equal(3, data.CustomField);
            Assert.False(data.UseRmsNumber);
        }

        [Fact]
        public void EncodeThenDecodeGivesTheSameValues()
        {
            var data = new datAccountSettings { AccountGroup = 5, CustomerGroup = 7, NumberSeries = 1, UseRmsNumber = false, CustomField = 3, StatementType = 2 };
            var copy = new datAccountSettings();
            copy.Decode(data.Encode());
            Assert.Equal(data.Encode(), copy.Encode());
            Assert.False(copy.UseRmsNumber);
        }
    }

    public class AccountBillingSettingsTests
    {
        static AccountBillingSettings Load(string text)
        {
            var settings = new AccountBillingSettings(Records.Context(Records.Record(AccountBillingSettings.KEY, text)));
            settings.Load();
            return settings;
        }

        [Fact]
        public void ClosingDateBeforeAndAfter()
        {
            var settings = Load("20");
            Assert.Equal(20, settings.ClosingDayOfMonth);
            // With closing day 20 and a reference on the 25th, the next closing is the 20th of the
            // following month. The previous closing is the 20th of the month before, not the 20th
            // just past.
            Assert.Equal(new DateTime(2026, 4, 20), settings.CalcClosingDate(new DateTime(2026, 3, 25), true));
            Assert.Equal(new DateTime(2026, 2, 20), settings.CalcClosingDate(new DateTime(2026, 3, 25), false));
            // A reference on the closing day itself counts as the next closing, and its time of
            // day is dropped.
            Assert.Equal(new DateTime(2026, 3, 20), settings.CalcClosingDate(new DateTime(2026, 3, 20, 14, 30, 0), true));
        }

        [Fact]
        public void ClosingDateAtMonthEnd()
        {
            // Day 31 is clamped to the 28th of February, and day 0 gives the last day of the
            // month.
            Assert.Equal(new DateTime(2026, 2, 28), Load("31").CalcClosingDate(new DateTime(2026, 3, 10), false));
            Assert.Equal(new DateTime(2026, 3, 31), Load("0").CalcClosingDate(new DateTime(2026, 3, 10), true));
        }

        [Fact]
        public void DecodeKeepsDayForInvalidValue()
        {
            var data = new datAccountBillingSettings();
            data.Decode("20");
            // 32, -1 and x are each ignored, leaving the 20 decoded first.
            data.Decode("32");
            data.Decode("-1");
            data.Decode("x");
            Assert.Equal(20, data.ClosingDayOfMonth);
        }
    }

    public class AccountCustomFieldsTests
    {
        [Fact]
        public void LoadListsRecordsUnderItsKeyInStoredOrder()
        {
            // The middle record is under the invoice key and must be left out.
            var fields = new AccountCustomFields(Records.Context(
                Records.Record(AccountCustomFields.KEY, "Region", "North", 1),
                Records.Record(AccountCustomFields.KEY_INV, "Invoice", "X", 3),
                Records.Record(AccountCustomFields.KEY, "Segment", "Retail", 2)));
            fields.Load();
            // Loading twice must not duplicate entries; the test expects Load to replace the list.
            fields.Load();
            var list = fields.List.Cast<rrCustomFieldDat>().Select(d => d.Text + "/" + d.Data + "/" + d.Style);
            Assert.Equal(new[] { "Region/North/1", "Segment/Retail/2" }, list);
        }

        [Fact]
        public void CaptionsAskForPrefixAndNumber()
        {
            var fields = new AccountCustomFields(Records.Context());
            // Each caption is asked for by prefix plus number, and the expected text is that name
            // itself.
            Assert.Equal("CustomText3", fields.CustomText(3));
            Assert.Equal("CustomNumber2", fields.CustomNumber(2));
            Assert.Equal("CustomDate1", fields.CustomDate(1));
        }
    }

    public class StatementTests
    {
        [Fact]
        public void DunningNoticeGivesTextByNumber()
        {
            // The notices come from the Data column as number=text entries separated by a bar,
            // with the Text column left empty.
            var notice = new StatementDunningNotice(Records.Context(Records.Record(StatementDunningNotice.KEY, "", "1=First|2=Second")));
            notice.Load();
            Assert.Equal("Second", notice.Get(2));
            var empty = new StatementDunningNotice(Records.Context());
            empty.Load();
            Assert.Null(empty.Get(1));
        }

        [Fact]
        public void StatementSettingsCarriesItsKey()
        {
            var settings = new StatementSettings(Records.Context());
            settings.Load();
            // KEY must equal the NumberAttribute number on the class.
            Assert.Equal(StatementSettings.KEY, typeof(StatementSettings).GetCustomAttribute<NumberAttribute>().Number);
        }
    }

    public class StatementEMailSettingsTests
    {
        [Fact]
        public void ValidOnlyWithSender()
        {
            var email = new StatementEMailSettings(Records.Context());
            AppSettings.SMTPConfiguration.EmailFrom = "billing@example.com";
            AppSettings.SMTPConfiguration.EmailSubject = "";
            Assert.True(email.IsValid);
            email.Validate();

            // IsValid reads the current sender each time, so clearing it without reloading makes
            // IsValid false and Validate throw.
            AppSettings.SMTPConfiguration.EmailFrom = "";
            Assert.False(email.IsValid);
            var ex = Assert.Throws<ValidationException>(() => email.Validate());
            Assert.Equal("The sender of statement e-mails is not set in the application settings.", ex.Message);
        }
    }
}
