// Stand-in for the application framework's MELDADEX.APP.BO: only the members that src/ calls, with
// a business context whose proxy keeps the stored application data records in memory.
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MELDADEX.APP.BO
{
    /// <summary>
    /// Business context.
    /// </summary>
    public interface IBusinessContext
    {
        /// <summary>
        /// Gets the data proxy.
        /// </summary>
        DataProxy Proxy { get; }
    }

    /// <summary>
    /// Business context that keeps its stored records in memory.
    /// </summary>
    public class BusinessContext : IBusinessContext
    {
        /// <summary>
        /// Gets the data proxy.
        /// </summary>
        public DataProxy Proxy { get; } = new DataProxy();
    }

    /// <summary>
    /// Data proxy over the stored application data records, kept in the order they are added.
    /// </summary>
    public class DataProxy
    {
        List<recSysAppData> _records = new List<recSysAppData>();

        /// <summary>
        /// Adds a stored record.
        /// </summary>
        /// <param name="record">The record.</param>
        public void Add(recSysAppData record)
        {
            _records.Add(record);
        }

        /// <summary>
        /// Selects the stored records whose key the parameter encodes, in stored order.
        /// </summary>
        /// <typeparam name="T">The record type.</typeparam>
        /// <param name="ctx">The business context.</param>
        /// <param name="accessObject">The access object of the table.</param>
        /// <param name="columns">Not used.</param>
        /// <param name="filter">Not used.</param>
        /// <param name="param">The parameter made by <see cref="ParamEncoder.EncodeKey"/>.</param>
        /// <param name="order">Not used.</param>
        /// <returns></returns>
        public IEnumerable<T> Select<T>(IBusinessContext ctx, Type accessObject, string columns, string filter, string param, string order)
        {
            int key = int.Parse(param, CultureInfo.InvariantCulture);
            return _records.Where(r => r.Key == key).OfType<T>().ToList();
        }
    }

    /// <summary>
    /// Base of the business entities.
    /// </summary>
    public abstract class bdoBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="bdoBase"/> class.
        /// </summary>
        /// <param name="ctx">The business context.</param>
        protected bdoBase(IBusinessContext ctx)
        {
            Context = ctx;
        }

        /// <summary>
        /// Gets the business context.
        /// </summary>
        public IBusinessContext Context { get; }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public virtual void Load()
        {
        }
    }

    /// <summary>
    /// Reads the stored application data records.
    /// </summary>
    public class boSysAppData
    {
        IBusinessContext _ctx;

        /// <summary>
        /// Initializes a new instance of the <see cref="boSysAppData"/> class.
        /// </summary>
        /// <param name="ctx">The business context.</param>
        public boSysAppData(IBusinessContext ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// Gets the first stored record with the specified key, or null.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public recSysAppData Get(int key)
        {
            return _ctx.Proxy.Select<recSysAppData>(_ctx, typeof(aoSysAppData), null, null, ParamEncoder.EncodeKey(key), null).FirstOrDefault();
        }
    }

    /// <summary>
    /// Report description.
    /// </summary>
    public class ReportDescriptor
    {
    }
}
