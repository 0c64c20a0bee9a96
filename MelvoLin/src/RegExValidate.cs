/*
 * Checks a field's text against a regular expression chosen by its ValidationTypes value. Process
 * turns away null or empty text, then gets the anchored pattern from Pattern and tests the whole
 * string with Regex.IsMatch.
 */
using System.Text.RegularExpressions;

namespace MelvoLin
{
    /// <summary>
    /// Checks a field's text against the format its ValidationTypes value requires.
    /// </summary>
    public class RegExValidate
    {
        /// <summary>
        /// True when the whole text has the required format. Null or empty text never matches.
        /// </summary>
        public static bool Process(ValidationTypes eType, string sText)
        {
            // This check runs first, so empty text fails every type, even the fallback pattern
            // ^.*$ that would match it.
            if (string.IsNullOrEmpty(sText))
                return false;
            return Regex.IsMatch(sText, Pattern(eType));
        }

        /// <summary>
        /// Every pattern is anchored with ^ and $, so a partial match fails: "12a" fails
        /// PositiveDecimal.
        /// </summary>
        private static string Pattern(ValidationTypes eType)
        {
            switch (eType)
            {
                // Accepts "12", "12.", "3.25" and ".5", but not "." or "-1". Decimal also allows
                // one leading minus.
                case ValidationTypes.PositiveDecimal: return @"^(\d+(\.\d*)?|\.\d+)$";
                case ValidationTypes.Decimal: return @"^-?(\d+(\.\d*)?|\.\d+)$";
                case ValidationTypes.PositiveNonDecimal:
                case ValidationTypes.IntegerValue:
                case ValidationTypes.NumericValidation: return @"^\d+$";
                case ValidationTypes.NonDecimal: return @"^-?\d+$";
                // Day 1-31 and month 1-12 are checked separately, so "31/02/2024" matches.
                case ValidationTypes.DatesDDMMYYYY: return @"^(0?[1-9]|[12]\d|3[01])[/\-.](0?[1-9]|1[0-2])[/\-.]\d{4}$";
                case ValidationTypes.DatesDDMMYY: return @"^(0?[1-9]|[12]\d|3[01])[/\-.](0?[1-9]|1[0-2])[/\-.]\d{2}$";
                case ValidationTypes.DatesDD_MMM_YYYY: return @"^(0?[1-9]|[12]\d|3[01])[\- ][A-Za-z]{3}[\- ]\d{4}$";
                case ValidationTypes.Email: return @"^[\w.+\-']+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)*\.[A-Za-z]{2,}$";
                case ValidationTypes.IPAddress: return @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$";
                case ValidationTypes.URL: return @"^(https?|ftp)://[^\s/$.?#].[^\s]*$";
                case ValidationTypes.InquiryNo: return @"^[A-Za-z0-9][A-Za-z0-9 \-/.]*$";
                // Only a value outside the declared members reaches this, and then almost any
                // single-line text passes.
                default: return @"^.*$";
            }
        }
    }
}
