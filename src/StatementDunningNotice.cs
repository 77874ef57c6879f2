using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Dunning notice settings. 
    /// </summary>
    [Number(KEY)]
    public class StatementDunningNotice : bdoBase
    {
        public const int KEY = 101100011;

        rrCustomText _config;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatementDunningNotice"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public StatementDunningNotice(IBusinessContext ctx) : base(ctx)
        {
            _config = new rrCustomText();
        }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public override void Load()
        {
            var dat = new boSysAppData(Context).Get(KEY);
            // Unlike the settings classes, this reads the record's Data, not its Text. Decode runs
            // even when no record exists, with null.
            if (dat != null) _config.Decode(dat.Data);
            else _config.Decode(null);
        }


        /// <summary>
        /// Gets the text with the specified number.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <returns></returns>
        public string Get(int number)
        {
            // The number is used as a text key, so 2 looks up "2".
            return _config.GetText(number.ToString());
        }
    }
}
