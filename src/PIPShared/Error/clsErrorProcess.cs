/*
 * Appends one clsError to a caller's list and creates the list when the caller passes null. The
 * short overload fills in row number 0 and forwards to the full one, which does the work.
 */
using System;
using System.Collections.Generic;

namespace PIPShared.Error
{
    /// <summary>
    /// Adds reported errors to a list of clsError
    /// </summary>
    public class clsErrorProcess
    {
        /// <summary>
        /// Only message source, message and method name are required; field name, key and key value
        /// default to null and the code to NotError.
        /// </summary>
        public void ErrorBuilder(ref List<clsError> pListofclsError, clsErrorBase.MessageTypeSource pMessageSource,
            string pstrErrorMessage, string pstrMethodName, string pstrFieldName = null,
            clsErrorBase.enErrorCode penErrorCode = clsErrorBase.enErrorCode.NotError,
            string pstrPrimaryKey = null, string pstrPrimaryKeyValue = null)
        {
            ErrorBuilder(0, ref pListofclsError, pMessageSource, pstrErrorMessage, pstrMethodName,
                pstrFieldName, penErrorCode, pstrPrimaryKey, pstrPrimaryKeyValue);
        }

        public void ErrorBuilder(int pintRowNumber, ref List<clsError> pListofclsError, clsErrorBase.MessageTypeSource pMessageSource,
            string pstrErrorMessage, string pstrMethodName, string pstrFieldName, clsErrorBase.enErrorCode penErrorCode,
            string pstrPrimaryKey = null, string pstrPrimaryKeyValue = null)
        {
            try
            {
                // Because the list is passed by ref, the caller's own variable receives the new
                // list, so a null list field starts collecting errors on first use.
                if (pListofclsError == null)
                    pListofclsError = new List<clsError>();

                pListofclsError.Add(new clsError(pintRowNumber, pMessageSource, pstrErrorMessage, pstrMethodName,
                    pstrFieldName, penErrorCode, pstrPrimaryKey, pstrPrimaryKeyValue));
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
