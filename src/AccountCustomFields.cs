using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.DB;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// Customized Account captions.
    /// </summary>
    /// <seealso cref="MELDADEX.APP.BO.bdoBase" />
    [Number(KEY)]
    public class AccountCustomFields : bdoBase
    {
        /// <summary>
        /// Key of the records Load selects. Each matching record becomes one list entry.
        /// </summary>
        public const int KEY = 101100003;
        public const int KEY_INV = 101100004;
        public const int KEY_CUSTITEM = 101100005;

        rrCustomField _config;
        BindingList<rrCustomFieldDat> _list;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCustomFields"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public AccountCustomFields(IBusinessContext ctx) : base(ctx)
        {
            _config = new rrCustomField();
            _list = new BindingList<rrCustomFieldDat>();
        }

        /// <summary>
        /// Gets the list of searched values.
        /// </summary>
        /// <value>
        /// The list.
        /// </value>
        public IBindingList List { get { return _list; } }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public override void Load()
        {
            // Cleared first so that calling Load again replaces the entries instead of appending
            // duplicates.
            _list.Clear();
            // An empty result leaves the list empty. Entries keep the order the query returns.
            var query = Context.Proxy.Select<recSysAppData>(Context, typeof(aoSysAppData), null, null, ParamEncoder.EncodeKey(KEY), null);
            foreach(var data in query)
            {
                _list.Add(new rrCustomFieldDat(data.Text, data.Data, data.Style));
            }
        }

        /// <summary>
        /// Gets the custom text free caption.
        /// </summary>
        /// <param name="number">The number (1-5).</param>
        /// <returns></returns>
        public string CustomText(int number)
        {
            // The caption key is the prefix plus the number, so 3 gives "CustomText3". The number
            // is not range-checked here.
            return _config.GetCaption("CustomText" + number);
        }

        /// <summary>
        /// Gets the custom number free caption.
        /// </summary>
        /// <param name="number">The number (1-5).</param>
        /// <returns></returns>
        public string CustomNumber(int number)
        {
            return _config.GetCaption("CustomNumber" + number);
        }

        /// <summary>
        /// Gets the custom date free caption.
        /// </summary>
        /// <param name="number">The number (1-5).</param>
        /// <returns></returns>
        public string CustomDate(int number)
        {
            return _config.GetCaption("CustomDate" + number);
        }
    }
}
