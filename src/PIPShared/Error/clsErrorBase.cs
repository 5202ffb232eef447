/*
 * Declares error codes and message sources as nested enums. Other code names them as
 * clsErrorBase.enErrorCode, while the derived clsError can use them unqualified.
 */
namespace PIPShared.Error
{
    /// <summary>
    /// Codes and message sources shared by every reported error
    /// </summary>
    public class clsErrorBase
    {
        public enum enErrorCode
        {
            /// <summary>
            /// 0, so it is the enum's default and ErrorBuilder's default code; NoError is a
            /// separate value, 1.
            /// </summary>
            NotError = 0,
            NoError,
            Validate,
            Required,
            WrongFormat,
            NoValue,
            FileWrongFormat,
            NumberExceedMaxValue,
            InvalidValue
        }

        public enum MessageTypeSource
        {
            Validate,
            SourceIsDefault,
            SourceIsValidation,
            FieldWarning,
            RecordReject,
            Appliaction,
            Client,
            General,
            Exception
        }
    }
}
