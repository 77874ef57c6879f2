using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.AR.AddIn;
using System;
using MELDADEX.AR.DB;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Account base interface
    /// </summary>
    public interface borAccountBase : ILookupable, IRecord, IContact
    {
       /// <summary>
       /// Gets the type of the account.
       /// </summary>
       /// <value>
       /// The type.
       /// </value>
       AccountType Type { get; }
       /// <summary>
       /// Gets the status of the account.
       /// </summary>
       /// <value>
       /// The status.
       /// </value>
       AccountStatus Status { get; }
       /// <summary>
       /// Gets the account group.
       /// </summary>
       /// <value>
       /// The group.
       /// </value>
       int GroupID { get; }
       /// <summary>
       /// Gets the terms of payments.
       /// </summary>
       /// <value>
       /// The pay terms.
       /// </value>
       int PayTermsID { get; }
       /// <summary>
       /// Gets the finance charge calculation.
       /// </summary>
       /// <value>
       /// The fin charge.
       /// </value>
       int FinChargeID { get; }
       /// <summary>
       /// Gets the account manager.
       /// </summary>
       /// <value>
       /// The manager.
       /// </value>
       int ManagerID { get; }
       /// <summary>
       /// Gets the currency used on invoices.
       /// </summary>
       /// <value>
       /// The currency.
       /// </value>
       int CurrencyID { get; }
       /// <summary>
       /// Gets the partner balance limit.
       /// </summary>
       /// <value>
       /// The credit limit.
       /// </value>
       decimal CreditLimit { get; }
       /// <summary>
       /// Gets the sum of all account items (not invoices)
       /// </summary>
       /// <value>
       /// The balance.
       /// </value>
       decimal? Balance { get; }
       /// <summary>
       /// Gets the billing account parterID.
       /// </summary>
       /// <value>
       /// The billing account.
       /// </value>
       int BillingAccount { get; }
       /// <summary>
       /// Gets the billing account code.
       /// </summary>
       /// <value>
       /// The billing account code.
       /// </value>
       string BillingAccountCode { get; }

       
    }
}
