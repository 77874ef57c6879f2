using MELDADEX.APP.BO;
using System;
using MELDADEX.APP.DB;
using MELDADEX.APP.Common;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Account related settings.
    /// </summary>
    /// <seealso cref="MELDADEX.APP.BO.bdoBase" />
    // Identifies this entity by its key; Load reads the stored application data record under the
    // same key.
    [Number(KEY)]
    public class AccountSettings : bdoBase
    {
        public const int KEY = 101100001;

        datAccountSettings _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountSettings"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public AccountSettings(IBusinessContext ctx) : base(ctx)
        {
            // Created here so the properties return defaults before Load, or when nothing is
            // stored: zeros, with UseRmsNumber true.
            _data = new datAccountSettings();
        }

        /// <summary>
        /// Gets settings of group used for accounts.
        /// </summary>
        /// <value>The group.</value>
        public int AccountGroup
        {
            get { return _data.AccountGroup; }
        }

        /// <summary>
        /// Gets settings of group used for customers. This group must be stored also in CustomerSetting that is related to Customer Scanner app!
        /// </summary>
        /// <value>The group.</value>
        public int CustomerGroup
        {
            get { return _data.CustomerGroup; }
        }

        /// <summary>
        /// Gets settings of number series.
        /// </summary>
        /// <value>The number series.</value>
        public int NumberSeries
        {
            get { return _data.NumberSeries; }
        }

        /// <summary>
        /// Gets a value indicating whether [use RMS number].
        /// </summary>
        /// <value>
        /// <c>true</c> if [use RMS number]; otherwise, <c>false</c>.
        /// </value>
        public bool UseRmsNumber
        {
            get { return _data.UseRmsNumber; }
        }

        /// <summary>
        /// Gets the custom field to use (1-5).
        /// </summary>
        /// <value>The custom field.</value>
        public int CustomField
        {
            get { return _data.CustomField; }
        }

        /// <summary>
        /// Gets the statement type.
        /// </summary>
        /// <value>
        /// The type of the statement.
        /// </value>
        public int StatementType
        {
            get { return _data.StatementType; }
        }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public override void Load()
        {
            var dat = new boSysAppData(Context).Get(KEY);
            // With no stored record, every setting keeps its default.
            if (dat != null) _data.Decode(dat.Text);
        }
    }

    /// <summary>
    /// Settings data.
    /// </summary>
    public class datAccountSettings
    {
        /// <summary>
        /// The account group
        /// </summary>
        public int AccountGroup;
        /// <summary>
        /// The customer group
        /// </summary>
        public int CustomerGroup;
        /// <summary>
        /// The number series
        /// </summary>
        public int NumberSeries;
        /// <summary>
        /// a value of custom field to use (CF1-CF5)
        /// </summary>
        public int CustomField;
        /// <summary>
        /// The statement type
        /// </summary>
        public int StatementType;
        /// <summary>
        /// if true, uses RMS number
        /// </summary>
        public bool UseRmsNumber = true;

        /// <summary>
        /// Decodes the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        public void Decode(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            // Colon-separated fields in the order Encode writes them. For example, "5:7:1:0:3:2"
            // gives AccountGroup 5, CustomerGroup 7, NumberSeries 1, UseRmsNumber false,
            // CustomField 3 and StatementType 2.
            string[] nums = text.Split(':');
            if (nums == null || nums.Length == 0) return;
            // TryParse writes 0 into its out field on failure, so a non-numeric field resets that
            // setting to 0 instead of keeping its previous value.
            if (nums.Length > 0) int.TryParse(nums[0], out AccountGroup);
            if (nums.Length > 1) int.TryParse(nums[1], out CustomerGroup);
            if (nums.Length > 2) int.TryParse(nums[2], out NumberSeries);
            // Only an exact "0" turns the RMS number off. Any other text, "1" included, leaves the
            // value unchanged.
            if (nums.Length > 3 && nums[3] == "0") UseRmsNumber = false;
            if (nums.Length > 4)
            {
                int i;
                // Parsed into a local so that a bad or out-of-range value leaves CustomField
                // unchanged instead of being zeroed.
                if (int.TryParse(nums[4], out i))
                {
                    if (i > 0 && i <= 5) CustomField = i;
                }
            }
            // Fields missing from a shorter string keep their defaults.
            if (nums.Length > 5) int.TryParse(nums[5], out StatementType);
        }
        /// <summary>
        /// Encodes this instance.
        /// </summary>
        /// <returns></returns>
        public string Encode()
        {
            // UseRmsNumber is written as 1 or 0, which Decode reads back.
            return string.Format("{0}:{1}:{2}:{3}:{4}:{5}", AccountGroup, CustomerGroup, NumberSeries, UseRmsNumber ? 1 : 0, CustomField, StatementType);
        }
    }
}
