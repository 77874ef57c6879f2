using System;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Account Statement print selector
    /// </summary>
    [Serializable]
    public class datPrintStatement
    {
        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public StatementPrintMode Mode { get; set; }
        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public int? Number { get; set; }
        /// <summary>
        /// Gets or sets the starting date.
        /// </summary>
        /// <value>
        /// The starting date.
        /// </value>
        public DateTime? StartingDate { get; set; }
        /// <summary>
        /// Gets or sets the closing date.
        /// </summary>
        /// <value>
        /// The closing date.
        /// </value>
        public DateTime? ClosingDate { get; set; }
    }
}
