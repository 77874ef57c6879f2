// Stand-in for the application framework's MELDADEX.APP.Core and MELDADEX.APP.Core.Shared: only the
// members that src/ calls. The host sets the application's SMTP settings.
using System;

namespace MELDADEX.APP.Core
{
    /// <summary>
    /// Thrown when an entity is not valid.
    /// </summary>
    public class ValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ValidationException(string message) : base(message)
        {
        }
    }
}

namespace MELDADEX.APP.Core.Shared
{
    /// <summary>
    /// The application's settings.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// Gets the SMTP settings.
        /// </summary>
        public static SMTPConfiguration SMTPConfiguration { get; } = new SMTPConfiguration();
    }

    /// <summary>
    /// SMTP settings.
    /// </summary>
    public class SMTPConfiguration
    {
        /// <summary>
        /// Gets or sets the sender of e-mails.
        /// </summary>
        public string EmailFrom { get; set; }
        /// <summary>
        /// Gets or sets the subject of e-mails.
        /// </summary>
        public string EmailSubject { get; set; }
    }
}
