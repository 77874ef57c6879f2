// Stand-in for the application framework's MELDADEX.APP.Common: only the members that src/ calls.
using System;
using System.Globalization;

namespace MELDADEX.APP.Common
{
    /// <summary>
    /// Gives a business entity its number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NumberAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumberAttribute"/> class.
        /// </summary>
        /// <param name="number">The number.</param>
        public NumberAttribute(int number)
        {
            Number = number;
        }

        /// <summary>
        /// Gets the number.
        /// </summary>
        public int Number { get; }
    }

    /// <summary>
    /// Encodes the parameters of a query.
    /// </summary>
    public static class ParamEncoder
    {
        /// <summary>
        /// Encodes the parameter that selects records by key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string EncodeKey(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A record.
    /// </summary>
    public interface IRecord
    {
    }

    /// <summary>
    /// A record that can be looked up.
    /// </summary>
    public interface ILookupable
    {
    }
}
