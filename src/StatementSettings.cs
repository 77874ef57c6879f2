using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// General settings related to account statements.
    /// </summary>
    /// <seealso cref="MELDADEX.APP.BO.bdoBase" />
    [Number(KEY)]
    public class StatementSettings : bdoBase
    {
        /// <summary>
        /// This class holds no data and has no Load of its own, so the key is all it defines.
        /// </summary>
        public const int KEY = 101100010;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatementSettings"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public StatementSettings(IBusinessContext ctx) : base(ctx) { }
    }
}
