namespace MELDADEX.AR.DB
{
    /// <summary>
    /// Type of an account.
    /// </summary>
    public enum AccountType
    {
    }

    /// <summary>
    /// Status of an account.
    /// </summary>
    public enum AccountStatus
    {
    }

    /// <summary>
    /// Type of a document in the account ledger.
    /// </summary>
    public enum AccountDocumentType
    {
    }

    /// <summary>
    /// Type of an account ledger entry.
    /// </summary>
    public enum AccountLedgerType
    {
    }
}
