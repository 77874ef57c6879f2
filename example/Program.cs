/*
 * Reads tab-separated stored records from standard input into an in-memory business context. It
 * then builds each settings entity over that one context, loads it and prints what it read. The
 * date argument drives the closing-date calculation. The optional sender and subject arguments go
 * into the shared application SMTP settings before the e-mail settings are read.
 */
using MELDADEX.APP.BO;
using MELDADEX.APP.Core;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.DB;
using MELDADEX.AR.BO;
using System;
using System.Globalization;

namespace MELDADEX.AR.Example
{
    /// <summary>
    /// Runs every job of the library on the stored records read from standard input.
    /// Usage: Example DATE [FROM [SUBJECT]] &lt; records.tsv
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The first argument is required and must match yyyy-MM-dd exactly: without it the
            // index throws, and any other format makes ParseExact throw.
            DateTime date = DateTime.ParseExact(args[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var ctx = new BusinessContext();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Blank lines are skipped; every other line must start with an integer key or
                // int.Parse throws.
                if (line.Length == 0) continue;
                string[] f = line.Split('\t');
                ctx.Proxy.Add(new recSysAppData
                {
                    Key = int.Parse(f[0], CultureInfo.InvariantCulture),
                    Text = f.Length > 1 ? f[1] : "",
                    Data = f.Length > 2 ? f[2] : "",
                    Style = f.Length > 3 && f[3].Length > 0 ? int.Parse(f[3], CultureInfo.InvariantCulture) : 0
                });
            }
            // Absent arguments give empty strings rather than null; an empty sender is what the
            // tests show makes the e-mail settings invalid.
            AppSettings.SMTPConfiguration.EmailFrom = args.Length > 1 ? args[1] : "";
            AppSettings.SMTPConfiguration.EmailSubject = args.Length > 2 ? args[2] : "";

            var account = new AccountSettings(ctx);
            account.Load();
            Console.WriteLine("AccountSettings: AccountGroup={0} CustomerGroup={1} NumberSeries={2} UseRmsNumber={3} CustomField={4} StatementType={5}",
                account.AccountGroup, account.CustomerGroup, account.NumberSeries, account.UseRmsNumber, account.CustomField, account.StatementType);

            var billing = new AccountBillingSettings(ctx);
            billing.Load();
            Console.WriteLine("AccountBillingSettings: ClosingDayOfMonth={0} previous={1:yyyy-MM-dd} next={2:yyyy-MM-dd}",
                billing.ClosingDayOfMonth, billing.CalcClosingDate(date, false), billing.CalcClosingDate(date, true));

            var fields = new AccountCustomFields(ctx);
            fields.Load();
            foreach (rrCustomFieldDat dat in fields.List)
            {
                Console.WriteLine("AccountCustomFields: Text={0} Data={1} Style={2}", dat.Text, dat.Data, dat.Style);
            }
            Console.WriteLine("AccountCustomFields: CustomText(1)={0} CustomNumber(1)={1} CustomDate(1)={2}",
                fields.CustomText(1), fields.CustomNumber(1), fields.CustomDate(1));

            var dunning = new StatementDunningNotice(ctx);
            dunning.Load();
            for (int i = 1; i <= 3; i++)
            {
                Console.WriteLine("StatementDunningNotice: {0}={1}", i, dunning.Get(i) ?? "(none)");
            }

            var statement = new StatementSettings(ctx);
            statement.Load();
            Console.WriteLine("StatementSettings: KEY={0}", StatementSettings.KEY);

            var email = new StatementEMailSettings(ctx);
            email.Load();
            Console.WriteLine("StatementEMailSettings: From={0} Subject={1} IsValid={2}", email.From, email.Subject, email.IsValid);
            // Validate signals invalid settings by throwing ValidationException, so catching it
            // lets the run print the message and end normally.
            try
            {
                email.Validate();
                Console.WriteLine("StatementEMailSettings: Validate passed");
            }
            catch (ValidationException ex)
            {
                Console.WriteLine("StatementEMailSettings: Validate threw: {0}", ex.Message);
            }
        }
    }
}
