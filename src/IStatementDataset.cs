using MELDADEX.APP.BO;
using MELDADEX.APP.Common;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Statement dataset description.
    /// </summary>
    public interface IStatementDataset
    {
        /// <summary>
        /// Gets the dataset identifier.
        /// </summary>
        int ID { get; }
        /// <summary>
        /// Gets the name.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the report.
        /// </summary>
        /// <returns></returns>
        ReportDescriptor GetReport();

        /// <summary>
        /// Creates the generator.
        /// </summary>
        /// <param name="ctx">The business context.</param>
        /// <param name="data">The config data.</param>
        /// <returns></returns>
        IStatementGenerator CreateGenerator(IBusinessContext ctx, string data);
    }

    /// <summary>
    /// Statement dataset description.
    /// </summary>
    public interface IStatementDatasetConfigurable : IStatementDataset
    {
        /// <summary>
        /// Configures the dataset settings.
        /// </summary>
        /// <returns> a config data string.</returns>
        string Configure();
    }

    /// <summary>
    /// Statement manager. It registers all available dataset for statements.
    /// </summary>
    public interface IStatementManager
    {
        /// <summary>
        /// Registers dataset.
        /// </summary>
        /// <returns></returns>
        IStatementDataset[] Register();
    }
}
