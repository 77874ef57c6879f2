using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.AR.Common;
using System;
using System.Linq;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Billing settings.
    /// </summary>
    /// <seealso cref="MELDADEX.APP.BO.bdoBase" />
    [Number(KEY)]
    public class AccountBillingSettings : bdoBase
    {
        public const int KEY = 101100002;

        datAccountBillingSettings _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountBillingSettings"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public AccountBillingSettings(IBusinessContext ctx) : base(ctx) {
            _data = new datAccountBillingSettings();
        }


        /// <summary>
        /// Gets the closing day of month (enter "0" to set month closing)
        /// </summary>
        /// <value>
        /// The closing day of month.
        /// </value>
        public int ClosingDayOfMonth
        {
            // 0 means the last day of the month; 1 to 31 means that day, moved back to month end
            // in shorter months.
            get { return _data.ClosingDayOfMonth; }
        }

        /// <summary>
        /// Calculates the closing date based on settings. Positive day numbers set the closing day from beginning of month, a value "0" the month closing. When calculating the next closing date and the closing day is behind the given date, returns the date of next month.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="next">if set to <c>true</c> it calculates the next closing date (from given one).</param>
        /// <returns></returns>
        public DateTime CalcClosingDate(DateTime date, bool next)
        {
            // Starts one month ahead when next is set, then steps back to the last day of the
            // month before. For example, day 20 and 25 March with next gives 25 April, then 31
            // March, then 20 March, and then 20 April. Without next, the same date gives 20
            // February.
            DateTime closing = date.Date.AddMonths(next ? 1 : 0);

            //posledni den predchoziho mesice
            closing = closing.AddDays(-closing.Day);

            //konec mesice - v mesici nemusi byt datum...
            if (ClosingDayOfMonth > 0 && closing.Day > ClosingDayOfMonth) closing = closing.AddDays(ClosingDayOfMonth - closing.Day);

            // Without next, the result is always in the month before the given date.
            if (next)
            {
                if (closing < date.Date) closing = closing.AddMonths(1); //pokud SbD < aktualni datum, preskoc na dalsi MbD
            }
            return closing;

        }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public override void Load()
        {
            var dat = new boSysAppData(Context).Get(KEY);
            if (dat != null) _data.Decode(dat.Text);
        }
    }

    /// <summary>
    /// Billing settings data.
    /// </summary>
    public class datAccountBillingSettings
    {
        /// <summary>
        /// The closing day of month
        /// </summary>
        public int ClosingDayOfMonth = 0;

        /// <summary>
        /// Decodes the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        public void Decode(string text)
        {
            // Empty text keeps 0, the month-end closing.
            if (string.IsNullOrEmpty(text)) return;
            string[] nums = text.Split(':');
            if (nums == null || nums.Length <= 0) return;
            // A non-numeric first field, or a value outside 0..31, leaves the current value
            // unchanged.
            if (!int.TryParse(nums[0], out int day)) return;
            if (day < 0 || day > 31) return;
            ClosingDayOfMonth = day;
        }
        /// <summary>
        /// Encodes this instance.
        /// </summary>
        /// <returns></returns>
        public string Encode()
        {
            // Only one field is written, and Decode reads only the first field.
            return string.Format("{0}", ClosingDayOfMonth);
        }
    }
}
