// Stand-in for the maker's Regentsoft.Core library, which no registry serves. It holds only the
// three conversions that Brineren.Entity.KSCustomerEx calls, written from what those callers need.
using System;
using System.Globalization;

namespace Regentsoft.Core
{
    public static class ConvertService
    {
        /// <summary>
        /// "1" and "true" (any case) give true; anything else, empty or null gives false.
        /// </summary>
        public static bool ConvertToBool(string value)
        {
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A number or numeric text gives that int; null or anything non-numeric gives 0.
        /// </summary>
        public static int ConvertToInt(object value)
        {
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return 0;
            }
        }

        /// <summary>
        /// A date, or text that parses as one, gives that date; anything else gives null.
        /// </summary>
        public static DateTime? ConvertToDateTime(object value)
        {
            if (value is DateTime date)
            {
                return date;
            }
            return DateTime.TryParse(value as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }
    }
}
