using System.Linq;
using MELDADEX.AR.Common;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core;
using MELDADEX.APP.Core.Shared;

namespace MELDADEX.AR.BO
{
    /// <summary>
    /// E-Mail setting. Sender, subject and template.
    /// </summary>
    /// <seealso cref="MELDADEX.APP.BO.bdoBase" />
    [Number(KEY)]
    public class StatementEMailSettings : bdoBase
    {
        public const int KEY = 101100012;

        string _from;
        string _subject;
        string _template;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatementEMailSettings"/> class.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        public StatementEMailSettings(IBusinessContext ctx) : base(ctx) { }

        /// <summary>
        /// Called when entity is loaded.
        /// </summary>
        public override void Load()
        {
        }

        /// <summary>
        /// Gets from address. Value is defined in App settings.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        public string From
        {
            get { return AppSettings.SMTPConfiguration.EmailFrom; }
        }

        /// <summary>
        /// Gets the email subject. Value is defined in App settings.
        /// </summary>
        /// <value>
        /// The subject.
        /// </value>
        public string Subject
        {
            get { return AppSettings.SMTPConfiguration.EmailSubject; }
        }


        /// <summary>
        /// Gets a value indicating whether email setting is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            // Only the sender is checked, so an empty subject still counts as valid.
            get { return !string.IsNullOrEmpty(From); }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="MELDADEX.APP.Core.ValidationException"></exception>
        public void Validate()
        {
            // Uses the same condition as IsValid, so callers can test IsValid to avoid the
            // exception.
            if (string.IsNullOrEmpty(From)) throw new ValidationException(ResArText.Text("VAL_STATEMENT_EMAIL"));
        }
    }
}
