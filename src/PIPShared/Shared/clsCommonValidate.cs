/*
 * Checks a field's length against a maximum, and whether a required field is empty. Each check
 * returns pass or fail plus a message of the form "FieldName-text" that CheckString builds from
 * the length and maximum passed in. The Required overloads treat a zero length as missing; the
 * Value overloads don't. GetValidateMessage returns the same two texts by number, without a field
 * prefix.
 */
using PIPShared.Error;

namespace PIPShared.Shared
{
    /// <summary>
    /// Length and required checks of field values
    /// </summary>
    public static class clsCommonValidate
    {
        const string gstrMessageforOverRange = "The value in the field is outside of defined length or range, incorrect data type or improper format.";
        const string gstrMessageRequired = "Required value is missing.";

        /// <summary>
        /// On a pass the ref message keeps its old value and only a failure overwrites it, unlike
        /// the out overload, which sets null on a pass.
        /// </summary>
        public static bool CheckStringRequired(string pstrFieldName, string pstrValue, int pintLength, int pintMaxLength, ref string pstrMessage, bool pboolRequired = true)
        {
            string strMessage = CheckString(pstrFieldName, pintLength, pintMaxLength, pboolRequired);
            if (strMessage == null)
                return true;
            pstrMessage = strMessage;
            return false;
        }

        public static bool CheckStringRequired(string pstrFieldName, string pstrValue, int pintLength, int pintMaxLength, out string pstrMessage)
        {
            pstrMessage = CheckString(pstrFieldName, pintLength, pintMaxLength, true);
            return pstrMessage == null;
        }

        public static bool CheckStringValue(string pstrFieldName, string pstrValue, int pintLength, int pintMaxLength, ref string pstrMessage, clsErrorBase.enErrorCode penErrorCode)
        {
            return CheckStringRequired(pstrFieldName, pstrValue, pintLength, pintMaxLength, ref pstrMessage, false);
        }

        public static bool CheckStringValue(string pstrFieldName, string pstrValue, int pintLength, int pintMaxLength, out string pstrMessage)
        {
            pstrMessage = CheckString(pstrFieldName, pintLength, pintMaxLength, false);
            return pstrMessage == null;
        }

        /// <summary>
        /// 1001 gives the over-range text and 1013 the required text; any other number gives null.
        /// </summary>
        public static string GetValidateMessage(int pintMessageID)
        {
            switch (pintMessageID)
            {
                case 1001:
                    return gstrMessageforOverRange;
                case 1013:
                    return gstrMessageRequired;
                default:
                    return null;
            }
        }

        //Message of a failed check, null when the value passes
        private static string CheckString(string pstrFieldName, int pintLength, int pintMaxLength, bool pboolRequired)
        {
            // Checked first: field "Name", required, with length 0 and maximum 10 gives
            // "Name-Required value is missing."; a length of 12 with maximum 10 fails the next
            // check instead.
            if (pboolRequired && pintLength == 0)
                return pstrFieldName + "-" + gstrMessageRequired;
            if (pintLength > pintMaxLength)
                return pstrFieldName + "-" + gstrMessageforOverRange;
            return null;
        }
    }
}
