using MELDADEX.APP.Common;
using System;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Account statement interface
    /// </summary>
    public interface borAccountStatementBase : IRecord
    {
       /// <summary>
       /// Gets the account ID.
       /// </summary>
       /// <value>
       /// The account ID.
       /// </value>
       int AccountID { get; }
       /// <summary>
       /// Gets the number.
       /// </summary>
       /// <value>
       /// The number.
       /// </value>
       int Number { get; }
       /// <summary>
       /// Gets the closing date.
       /// </summary>
       /// <value>
       /// The closing date.
       /// </value>
       DateTime ClosingDate { get; }
       /// <summary>
       /// Gets the closing balance.
       /// </summary>
       /// <value>
       /// The closing balance.
       /// </value>
       decimal ClosingBalance { get; }
       /// <summary>
       /// Gets the previous date (starting date).
       /// </summary>
       /// <value>
       /// The previous date.
       /// </value>
       DateTime? PreviousDate { get; }
    }
}
