/*
 * Holds one reported error as eight values that the constructor fixes and getter-only properties
 * expose, so an error can't change after it is added to a list. clsErrorProcess.ErrorBuilder is
 * where the shown code creates them.
 */
namespace PIPShared.Error
{
    /// <summary>
    /// One reported error of a record or field
    /// </summary>
    public class clsError : clsErrorBase
    {
        /// <summary>
        /// Row of the record in error; it is 0 when ErrorBuilder's overload without a row number
        /// made the error.
        /// </summary>
        private int mintRowNumber;
        private MessageTypeSource mMessageSource;
        private string mstrErrorMessage;
        private string mstrMethodName;
        private string mstrFieldName;
        private enErrorCode menErrorCode;
        /// <summary>
        /// Name of a key field, with its value in the next field; both stay null when ErrorBuilder
        /// is called without them.
        /// </summary>
        private string mstrPrimaryKey;
        private string mstrPrimaryKeyValue;

        #region " Property "
        public int RowNumber
        {
            get { return mintRowNumber; }
        }
        public MessageTypeSource MessageSource
        {
            get { return mMessageSource; }
        }
        public string ErrorMessage
        {
            get { return mstrErrorMessage; }
        }
        public string MethodName
        {
            get { return mstrMethodName; }
        }
        public string FieldName
        {
            get { return mstrFieldName; }
        }
        public enErrorCode ErrorCode
        {
            get { return menErrorCode; }
        }
        public string PrimaryKey
        {
            get { return mstrPrimaryKey; }
        }
        public string PrimaryKeyValue
        {
            get { return mstrPrimaryKeyValue; }
        }
        #endregion

        /// <summary>
        /// Copies each argument as given, with no checks, so null text values stay null.
        /// </summary>
        public clsError(int pintRowNumber, MessageTypeSource pMessageSource, string pstrErrorMessage, string pstrMethodName,
            string pstrFieldName, enErrorCode penErrorCode, string pstrPrimaryKey, string pstrPrimaryKeyValue)
        {
            mintRowNumber = pintRowNumber;
            mMessageSource = pMessageSource;
            mstrErrorMessage = pstrErrorMessage;
            mstrMethodName = pstrMethodName;
            mstrFieldName = pstrFieldName;
            menErrorCode = penErrorCode;
            mstrPrimaryKey = pstrPrimaryKey;
            mstrPrimaryKeyValue = pstrPrimaryKeyValue;
        }
    }
}
