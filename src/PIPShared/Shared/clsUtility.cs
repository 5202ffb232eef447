/*
 * Offers a test of an e-mail's shape and a conversion of a local time plus a "±hhmm" offset into
 * GMT text.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PIPShared.Shared
{
    /// <summary>
    /// E-mail and GMT time helpers
    /// </summary>
    public static class clsUtility
    {
        private static readonly Regex mrxEmail = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s.]+$", RegexOptions.None, TimeSpan.FromSeconds(1));

        public static bool IsValidEmail(string pstrEmail)
        {
            if (string.IsNullOrEmpty(pstrEmail))
                return false;
            return mrxEmail.IsMatch(pstrEmail);
        }

        public static bool ValidateEmail(string pstrEmail)
        {
            return IsValidEmail(pstrEmail);
        }

        /// <summary>
        /// Local time less its "±hhmm" offset, as "yyyy-MM-dd HH:mm:ss"; null when the offset can't be read
        /// </summary>
        public static string StringGetGMTTime(DateTime pdtLocalTime, string pstrOffset)
        {
            string strGMTTime = null;
            TimeSpan tsOffset;
            try
            {
                // For "-0500", "0500" parses to 5 hours and is negated to -5, so 10:00:00 local
                // gives 15:00:00. An offset with 4 characters or no sign returns null.
                if (pstrOffset != null && pstrOffset.Length == 5 && (pstrOffset[0] == '+' || pstrOffset[0] == '-') &&
                    TimeSpan.TryParseExact(pstrOffset.Substring(1), "hhmm", CultureInfo.InvariantCulture, out tsOffset))
                {
                    if (pstrOffset[0] == '-')
                        tsOffset = tsOffset.Negate();
                    strGMTTime = pdtLocalTime.Subtract(tsOffset).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
            }
            return strGMTTime;
        }
    }
}
