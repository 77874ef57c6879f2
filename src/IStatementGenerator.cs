using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Statement data generator interface. Implemented by dataset.
    /// </summary>
    public interface IStatementGenerator
    {
        /// <summary>
        /// Generates data for statement.
        /// </summary>
        /// <param name="data">The filter data.</param>
        /// <param name="accountID">The account ID.</param>
        /// <returns></returns>
        object Generate(datPrintStatement data, int accountID);
    }

    /// <summary>
    /// Account Statement printing mode/select.
    /// </summary>
    public enum StatementPrintMode
    {
        /// <summary>
        /// Uses method Generate
        /// </summary>
        Manual = -1,
        /// <summary>
        /// Last created statement (ending of last month/upcoming account transaction)
        /// </summary>
        LastStatement = 0,
        /// <summary>
        /// Selected statement number.
        /// </summary>
        SelectedStatement,
        /// <summary>
        /// Statement at selected date.
        /// </summary>
        StatementAtDate,
        /// <summary>
        /// Generates a range of statements.
        /// </summary>
        DateRange
    }
}
