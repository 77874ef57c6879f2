// Stand-in for the application framework's MELDADEX.APP.DB: only the members that src/ calls.
using System.Collections.Generic;

namespace MELDADEX.APP.DB
{
    /// <summary>
    /// A stored application data record.
    /// </summary>
    public class recSysAppData
    {
        /// <summary>
        /// Gets or sets the key the record is stored under.
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// Gets or sets the style.
        /// </summary>
        public int Style { get; set; }
    }

    /// <summary>
    /// The table of the stored application data records.
    /// </summary>
    public class aoSysAppData
    {
    }

    /// <summary>
    /// Captions of the custom fields. The stand-in keeps no caption table, so a caption is its name.
    /// </summary>
    public class rrCustomField
    {
        /// <summary>
        /// Gets the caption of the named custom field.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public string GetCaption(string name)
        {
            return name;
        }
    }

    /// <summary>
    /// One entry of the custom field list.
    /// </summary>
    public class rrCustomFieldDat
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="rrCustomFieldDat"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="data">The data.</param>
        /// <param name="style">The style.</param>
        public rrCustomFieldDat(string text, string data, int style)
        {
            Text = text;
            Data = data;
            Style = style;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text { get; }
        /// <summary>
        /// Gets the data.
        /// </summary>
        public string Data { get; }
        /// <summary>
        /// Gets the style.
        /// </summary>
        public int Style { get; }
    }

    /// <summary>
    /// Numbered texts, stored as entries "key=text" separated by "|".
    /// </summary>
    public class rrCustomText
    {
        Dictionary<string, string> _texts = new Dictionary<string, string>();

        /// <summary>
        /// Decodes the specified data, replacing the texts held before.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Decode(string data)
        {
            _texts.Clear();
            if (string.IsNullOrEmpty(data)) return;
            foreach (string entry in data.Split('|'))
            {
                int i = entry.IndexOf('=');
                if (i >= 0) _texts[entry.Substring(0, i)] = entry.Substring(i + 1);
            }
        }

        /// <summary>
        /// Gets the text under the specified key, or null.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public string GetText(string key)
        {
            return _texts.TryGetValue(key, out string text) ? text : null;
        }
    }
}
