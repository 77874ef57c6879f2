using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.AR.AddIn;
using MELDADEX.AR.DB;
using System;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Account ledger interface
    /// </summary>
    public interface borAccountLedgerBase : IRecord
    {
       /// <summary>
       /// Gets the account ID.
       /// </summary>
       /// <value>
       /// The account ID.
       /// </value>
       int AccountID { get; }
       /// <summary>
       /// Gets the customer ID.
       /// </summary>
       /// <value>
       /// The customer ID.
       /// </value>
       int CustomerID { get; }
       /// <summary>
       /// Gets the store ID.
       /// </summary>
       /// <value>
       /// The store ID.
       /// </value>
       int StoreID { get; }
       /// <summary>
       /// Gets the type of the document.
       /// </summary>
       /// <value>
       /// The type of the document.
       /// </value>
       AccountDocumentType DocumentType { get; }
       /// <summary>
       /// Gets the document ID.
       /// </summary>
       /// <value>
       /// The document ID.
       /// </value>
       int DocumentID { get; }
       /// <summary>
       /// Gets the posting date.
       /// </summary>
       /// <value>
       /// The posting date.
       /// </value>
       DateTime PostingDate { get; }
       /// <summary>
       /// Gets the due date.
       /// </summary>
       /// <value>
       /// The due date.
       /// </value>
       DateTime DueDate { get; }
       /// <summary>
       /// Gets the type of the ledger.
       /// </summary>
       /// <value>
       /// The type of the ledger.
       /// </value>
       AccountLedgerType LedgerType { get; }
       /// <summary>
       /// Gets the document reference.
       /// </summary>
       /// <value>
       /// The reference.
       /// </value>
       string Reference { get; }
       /// <summary>
       /// Gets the document description.
       /// </summary>
       /// <value>
       /// The description.
       /// </value>
       string Description { get; }
       /// <summary>
       /// Gets the currency ID.
       /// </summary>
       /// <value>
       /// The currency ID.
       /// </value>
       int CurrencyID { get; }
       /// <summary>
       /// Gets the currency factor.
       /// </summary>
       /// <value>
       /// The currency factor.
       /// </value>
       double CurrencyFactor { get; }
       /// <summary>
       /// Gets a value indicating whether this instance is positive.
       /// </summary>
       /// <value>
       ///   <c>true</c> if positive; otherwise, <c>false</c>.
       /// </value>
       bool Positive { get; }
       /// <summary>
       /// Gets a value indicating whether this instance is open.
       /// </summary>
       /// <value>
       ///   <c>true</c> if this instance is open; otherwise, <c>false</c>.
       /// </value>
       bool Open { get; }
       /// <summary>
       /// Gets the closing date.
       /// </summary>
       /// <value>
       /// The closing date.
       /// </value>
       DateTime? ClosingDate { get; }
       /// <summary>
       /// Gets a value indicating whether this instance is closing entry.
       /// </summary>
       /// <value>
       ///   <c>true</c> if this instance is closing entry; otherwise, <c>false</c>.
       /// </value>
       bool ClosingEntry { get; }
       /// <summary>
       /// Gets the reason ID.
       /// </summary>
       /// <value>
       /// The reason ID.
       /// </value>
       int ReasonID { get; }
       /// <summary>
       /// Gets the hold reason ID.
       /// </summary>
       /// <value>
       /// The hold reason ID.
       /// </value>
       int HoldReasonID { get; }
       /// <summary>
       /// Gets the undo reason ID.
       /// </summary>
       /// <value>
       /// The undo reason ID.
       /// </value>
       int UndoReasonID { get; }
       /// <summary>
       /// Gets the amount.
       /// </summary>
       /// <value>
       /// The amount.
       /// </value>
       decimal Amount { get; }
       /// <summary>
       /// Gets the amount in home currency.
       /// </summary>
       /// <value>
       /// The amount lcy.
       /// </value>
       decimal AmountLCY { get; }
       /// <summary>
       /// Gets the amount in foreign currency.
       /// </summary>
       /// <value>
       /// The amount acy.
       /// </value>
       decimal AmountACY { get; }
       /// <summary>
       /// Gets the balance.
       /// </summary>
       /// <value>
       /// The balance.
       /// </value>
       decimal Balance { get; }
       /// <summary>
       /// Gets the balance lcy.
       /// </summary>
       /// <value>
       /// The balance lcy.
       /// </value>
       decimal BalanceLCY { get; }
       /// <summary>
       /// Gets the balance acy.
       /// </summary>
       /// <value>
       /// The balance acy.
       /// </value>
       decimal BalanceACY { get; }
    }
}
