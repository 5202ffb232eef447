/*
 * Validates the input of a claim form: each overriding property setter turns a null input into an
 * empty string, runs a required and length check, adds a format, amount or file check for some
 * fields, and then either stores the value or records an error. Errors go through
 * moclsErrorProcess.ErrorBuilder into moListofclsError, keyed by the Field member of the input,
 * and every rejection sets the shared m_boolFailedValidate flag. A rejected value leaves the
 * backing field as it was, except the claim amount text, which is stored before it is checked. The
 * two file setters read the matching upload size properties, so the sizes should be assigned
 * before the file names.
 */
using System;
using System.Collections.Generic;
using PIPShared;
using System.Text.RegularExpressions;
using System.Globalization;
using PIPShared.Shared;
using PIPShared.Error;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Timers;
using System.Data.Common;
namespace SeldaRo
{
    /// <summary>
    /// Overrides the form properties of clsICF with setters that validate. The backing fields used
    /// here but not declared in this class, such as m_strClaimFile, m_boolFailedValidate,
    /// moclsErrorProcess and moListofclsError, come from the base class. Nothing in this class sets
    /// m_boolFailedValidate back to false, so one failed setter leaves it true for every later
    /// check.
    /// </summary>
    public class clsICF_FormBACKUP : clsICF
    {
        #region Private members
        private List<clseBaySendFileAttached> m_listofFileAttached;
        private bool m_boolSignCheck;
        private string m_strFile1;
        /// <summary>
        /// Backing store for SellerFullName, which is declared new here rather than overridden; it
        /// only ever receives a trimmed value that passed its check.
        /// </summary>
        private string m_strSellerFullName;
        private string m_strThisClaimSourceName = "ClaimForm";
        private string m_strClaimUploadedFullFileName;
        private string m_strVerificationUploadedFullFileName;

        /// <summary>
        /// This enum indicates the field indicate element user is changing
        /// </summary>
        public enum Field
        {
            /// <summary>
            /// Each setter casts its member to int and passes it to ErrorBuilder as the row, so
            /// each error is tied to one input. For example, a bad claim amount is reported on row
            /// 4.
            /// </summary>
            YourCustomerID = 0,
            YourEmail = 1,
            YourEmailConfirmed = 2,
            TrackingNumber = 3,
            ClaimAmount = 4,
            ClaimCode = 5,
            BuyerFirstName = 6,
            BuyerLastName = 7,
            ClaimFile = 8,
            VerifiedFile = 9,
            SellerFullName = 10

        }
        #endregion
        #region public members
        /// <summary>
        /// Plain pass-through with no validation; a null list is accepted as given.
        /// </summary>
        public List<clseBaySendFileAttached> ListofFileAttached { get => m_listofFileAttached; set => m_listofFileAttached = value; }
        /// <summary>
        /// The two full upload file names are plain pass-throughs with no checks, unlike ClaimFile
        /// and VerifiedFile.
        /// </summary>
        public string ClaimUploadedFullFileName { get => m_strClaimUploadedFullFileName; set => m_strClaimUploadedFullFileName = value; }
        public string VerificationUploadedFullFileName { get => m_strVerificationUploadedFullFileName; set => m_strVerificationUploadedFullFileName = value; }
        /// <summary>
        /// Pass-through to the inherited size field. The ClaimFile setter reads this value when it
        /// runs, so the size must be assigned first for the file check to see it.
        /// </summary>
        public override long CliamFileUploadSize
        {
            get => m_longCliamFileUploadSize;
            set => m_longCliamFileUploadSize = value;
        }
        /// <summary>
        /// Pass-through read by the VerifiedFile setter in the same way that CliamFileUploadSize is
        /// read by ClaimFile.
        /// </summary>
        public override long VerificationFileUploadSize
        {
            get => m_longVerificationFileUploadSize;
            set => m_longVerificationFileUploadSize = value;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The attribute message serves attribute-based validation only; the setter below builds
        /// its own error text.
        /// </summary>
        [Required(ErrorMessage = "Please Provide Copy of eBay Order Detail")]
        public override string ClaimFile
        {
            get => m_strClaimFile;
            set
            {
                // Label used both as the prefix of the error text and as the field name passed to
                // ErrorBuilder.
                string strClaimFile = "Copy of eBay Order Detail";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                int iRow = 0;
                string strValue;
                // Passed explicitly to CheckStringRequired so that an empty file name counts as a
                // failure.
                bool boolRequired = true;
                try
                {
                    // Turning null into an empty string keeps the strValue.Length call below from
                    // throwing and lets the required check report the empty value.
                    if (value == null)
                        strValue = string.Empty;
                    else
                        strValue = value;
                    iRow = (int)Field.ClaimFile;
                    // Rejects an empty name and any name longer than 100 characters, so a
                    // 101-character path fails here before its extension is looked at.
                    if (!clsCommonValidate.CheckStringRequired(strClaimFile, strValue, strValue.Length, iMaximumLength, ref strErrorDescription, boolRequired))
                    {
                        // Replaces any description the helper wrote, so an empty name and an
                        // over-long name both show the same "Please Choose the file." message.
                        strErrorDescription = strClaimFile + "-Please Choose the file.";
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strClaimFile,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // Passes the current CliamFileUploadSize together with the row and label,
                        // so the extension and size check runs against whatever size was assigned
                        // before this setter.
                        if (CheckFileExtension(strValue, iRow, strClaimFile, CliamFileUploadSize))
                        {
                            // Stores the name as given, without trimming.
                            m_strClaimFile = value;
                        }
                        else
                        {
                            // No ErrorBuilder call happens on this path; the row and label were
                            // handed to CheckFileExtension, and the setter only sets the flag and
                            // keeps the previous file name.
                            m_boolFailedValidate = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same flow as ClaimFile, but it reports on row 9 and checks against
        /// VerificationFileUploadSize.
        /// </summary>
        [Required(ErrorMessage = "Please Provide Copy of Buyer's Message")]
        public override string VerifiedFile
        {
            get => m_strVerifiedFile;
            set
            {
                string strVerified = "Copy of Buyer's Message";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                int iRow = 0;
                string strValue;
                bool boolRequired = true;
                try
                {
                    if (value == null)
                        strValue = string.Empty;
                    else
                        strValue = value;
                    iRow = (int)Field.VerifiedFile;
                    if (!clsCommonValidate.CheckStringRequired(strVerified, strValue, strValue.Length, iMaximumLength, ref strErrorDescription, boolRequired))
                    {
                        m_boolFailedValidate = true;
                        // As in ClaimFile, this fixed message replaces whatever the helper wrote,
                        // whether the name was empty or too long.
                        strErrorDescription = strVerified + "-Please Choose the file.";
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strVerified,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // Reads VerificationFileUploadSize at call time, so that property must be
                        // set before this one.
                        if (CheckFileExtension(strValue, iRow, strVerified, VerificationFileUploadSize))
                        {
                            m_strVerifiedFile = value;
                        }
                        else
                        {
                            m_boolFailedValidate = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds an hour-and-minute string from the Hours and Minutes parts of the span, in the
        /// form "HHmm".
        /// </summary>
        private string GetOffSet(TimeSpan ptspan)
        {
            string strOffset = null;
            string strMinute = null;
            try
            {
                // The format "{0,0:D2}" has an alignment of 0, which adds no padding, and D2 pads
                // to two digits, so 5 becomes "05".
                string strHour = string.Format("{0,0:D2}", ptspan.Hours);
                strMinute = string.Format("{0,0:D2}", ptspan.Minutes);
                // For example, a span of 5 hours 30 minutes gives "05" + "30" = "0530". Days are
                // dropped because Hours is only the hour part, so a span of 1 day 2 hours gives
                // "0200".
                strOffset = strHour + strMinute;
            }
            catch (Exception)
            {
            }
            // Returns null only if formatting threw inside the try block.
            return strOffset;
        }

        /// <summary>
        /// Unlike the file setters, this one keeps the description that CheckStringRequired wrote
        /// and does not pass a required flag.
        /// </summary>
        [Required(ErrorMessage = "Please Select Claim Type")]
        public override string ClaimCode
        {
            get => m_strClaimCode;
            set
            {
                string strClaimCode = "Claim Type";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = value;
                    }
                    // Row 5 ties any claim type error to its input.
                    int iRow = (int)Field.ClaimCode;
                    // Start validation on ClaimCode
                    if (!clsCommonValidate.CheckStringRequired(strClaimCode, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        // String value is invalid, Report that to moclsError instance
                        m_boolFailedValidate = true;
                        // strErrorDescription here is the text filled in by CheckStringRequired
                        // through the ref argument.
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strClaimCode,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // Stores the original value rather than strValue; both are the same here
                        // because null inputs never reach this branch.
                        m_strClaimCode = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Has no Required attribute; an empty amount is caught in the setter itself and reported
        /// as "Required value is missing."
        /// </summary>
        public override string StringClaimAmount
        {
            get => m_strClaimAmount;
            set
            {
                string strClaimAmount = null;
                string strErrorDescription = null;
                // Accepts digits with an optional one or two decimal places: "12", "12.5" and
                // "12.50" pass, while "12.345", "-1", "1,000", ".5" and " 12" fail.
                Regex rgTwoDecimalPlaceNumber = new Regex(@"^\d+(\.\d{1,2})?$");
                decimal decClaimAmountChecked = 0.0m;
                bool boolValueConverted = false;
                bool boolShouldSuccess = true;
                int iRow = 0;
                try
                {
                    strClaimAmount = "Claim Amount";
                    // Reassigns the setter's value parameter itself, so the stored text below
                    // becomes "" rather than null.
                    if (value == null)
                    {
                        value = "";
                    }

                    iRow = (int)Field.ClaimAmount;
                    // The raw text is stored before any check, so the getter returns even rejected
                    // input; only m_decClaimAmount is held back on failure.
                    m_strClaimAmount = value;

                    if (m_strClaimAmount != "")
                    {
                        // Parsing runs only after the pattern matches, and the invariant culture
                        // makes "." the decimal separator whatever the server locale is.
                        if (rgTwoDecimalPlaceNumber.IsMatch(m_strClaimAmount))
                            boolValueConverted = decimal.TryParse(m_strClaimAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out decClaimAmountChecked);
                        else
                            boolValueConverted = false;
                        // A text that fails the pattern and a text that fails TryParse both end up
                        // here with the same format message.
                        if (boolValueConverted == false)
                        {
                            boolShouldSuccess = false;
                            strErrorDescription = strClaimAmount + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else if (decClaimAmountChecked <= 0)
                        {
                            // Reached by "0" or "0.00", which pass the pattern and parse to zero
                            // but are not more than 0.
                            boolShouldSuccess = false;
                            strErrorDescription = strClaimAmount + "-This should be more than 0.";
                        }
                        else
                        {
                            // Only a positive amount with at most two decimals reaches the decimal
                            // field. For example, "25.5" stores 25.5m, while a rejected input
                            // leaves the previous decimal in place even though the text has
                            // changed.
                            m_decClaimAmount = decClaimAmountChecked;
                        }
                    }
                    else
                    {
                        // An empty or null input lands here, since null was turned into "" above.
                        boolShouldSuccess = false;
                        strErrorDescription = strClaimAmount + "-Required value is missing.";
                    }

                    //If Validation is failure, hand it over to moclsError object
                    if (!boolShouldSuccess)
                    {
                        m_boolFailedValidate = true;
                        // Each of the three failure cases shares this one report, under row 4,
                        // using the description picked above.
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                       strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strClaimAmount,
                                       clsErrorBase.enErrorCode.NoError, null, null);
                    }
                }
                catch (Exception exc)
                {
                    //Holds the exception description
                    moclsErrorProcess.ErrorBuilder(ref moListofclsError,
                                                    clsErrorBase.MessageTypeSource.Exception,
                                                    exc.Message,
                                                    MethodBase.GetCurrentMethod().ToString(),
                                                   strClaimAmount, clsErrorBase.enErrorCode.InvalidValue, null, null);
                }
            }
        }

        /// <summary>
        /// Same required and length check as ClaimCode, with a 100-character limit and the helper's
        /// own description.
        /// </summary>
        [Required(ErrorMessage = "Please provide Your eBay ID")]
        public override string CustomerID
        {
            get => m_strCustomerID;
            set
            {
                string strCustomerID = "Your eBay ID";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = value;
                    }
                    // Row 0, the first member of Field.
                    int iRow = (int)Field.YourCustomerID;
                    // Start validation on the CustomerID entered
                    if (!clsCommonValidate.CheckStringRequired(strCustomerID, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        // String value is invalid, Report that to moclsError instance
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strCustomerID,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        //Validation is success,assign it to properties
                        m_strCustomerID = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Allows up to 200 characters, double the limit of most other fields.
        /// </summary>
        [Required(ErrorMessage = "Please provide Your Paypal Address")]
        public override string Email
        {
            get => m_strEmail;
            set
            {
                string strEmail = "Your Paypal Address";
                bool boolResult = true;
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 200;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        // The value is trimmed only for validation; the else branch below stores
                        // the untrimmed value, so surrounding spaces are kept in m_strEmail.
                        strValue = value.Trim();
                    }
                    int iRow = (int)Field.YourEmail;
                    // Start validation on submitted Email
                    boolResult = clsCommonValidate.CheckStringRequired
                                                    (strEmail, strValue,
                                                     strValue.Length, iMaximumLength,
                                                     ref strErrorDescription);
                    // If its true, then validate Email Address format
                    if (boolResult)
                    {
                        // The format check runs only when the required and length check passed, so
                        // an empty address is reported with the helper's message, not as an
                        // invalid email.
                        boolResult = clsUtility.IsValidEmail(strValue);
                        // Set whenever the first check passes, but only used when IsValidEmail
                        // returned false, because a valid address skips the error branch.
                        strErrorDescription = strEmail + "-Invalid Email";
                    }
                    // One failure branch covers both checks; boolResult is false either from
                    // CheckStringRequired or from IsValidEmail.
                    if (!boolResult)
                    {
                        // Validation failure, set the flag to acknowledge that. 
                        m_boolFailedValidate = true;
                        // Kick it off to the moclsError for error processing.
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strEmail,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        //Validation is success,assign it to properties
                        m_strEmail = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Checks only that the value is present, no longer than 200 characters and in email
        /// format; this setter does not compare it with Email.
        /// </summary>
        [Required(ErrorMessage = "Please provide Your Paypal Address Again")]
        public override string EmailConfirm
        {
            get => m_strEmailConfirmed;
            set
            {
                string strEmail = "Your Paypal Address Again";
                bool boolResult = true;
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 200;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        // Trimmed for the checks only; the original value is what gets stored.
                        strValue = value.Trim();
                    }
                    int iRow = (int)Field.YourEmailConfirmed;
                    // Start validation on submitted Email
                    boolResult = clsCommonValidate.CheckStringRequired
                                                    (strEmail, strValue,
                                                     strValue.Length,
                                                     iMaximumLength,
                                                     ref strErrorDescription);
                    // If its true, then validate Email Address format
                    if (boolResult)
                    {
                        boolResult = clsUtility.IsValidEmail(strValue);
                        // As in Email, this text is used only when the format check fails.
                        strErrorDescription = strEmail + "-Invalid Email";
                    }
                    if (!boolResult)
                    {
                        // Validation failure, set the flag to acknowledge that. 
                        m_boolFailedValidate = true;
                        // Kick it off to the moclsError for error processing. 
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strEmail,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        //Validation is success,assign it to properties
                        m_strEmailConfirmed = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Required with a 100-character limit and no format rule; the value is stored untrimmed.
        /// </summary>
        [Required(ErrorMessage = "Please provide TrackingNumber")]
        public override string TrackingNumber
        {
            get => m_strTrackingNumber;
            set
            {
                string strTN = "TrackingNumber";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = value;
                    }
                    // Row 3 ties any tracking number error to its input.
                    int iRow = (int)Field.TrackingNumber;
                    // Start validation on TrackingNumber
                    if (!clsCommonValidate.CheckStringRequired(strTN, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        // String value is invalid, Report that to moclsError instance
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strTN,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        //Validation is success,assign it to properties
                        m_strTrackingNumber = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unlike the email and ID setters, this one stores the trimmed text, so "  Ann " is saved
        /// as "Ann".
        /// </summary>
        [Required(ErrorMessage = "Please provide Buyer's First Name")]
        public override string BuyerFirstName
        {
            get => m_strBuyerFirstName;
            set
            {
                string strBFN = "Buyer's First Name";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        // Trimming before the check means an all-space input has length 0 and is
                        // reported as missing.
                        strValue = value.Trim();
                    }

                    int iRow = (int)Field.BuyerFirstName;
                    if (!clsCommonValidate.CheckStringRequired(strBFN, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strBFN,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // Stores strValue, the trimmed form that passed the check.
                        m_strBuyerFirstName = strValue;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same trim, check and store flow as BuyerFirstName, reported on row 7.
        /// </summary>
        [Required(ErrorMessage = "Please provide Buyer's Last Name")]
        public override string BuyerLastName
        {
            get => m_strBuyerLastName;
            set
            {
                string strBLN = "Buyer's Last Name";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = value.Trim();
                    }

                    int iRow = (int)Field.BuyerLastName;
                    if (!clsCommonValidate.CheckStringRequired(strBLN, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strBLN,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // The trimmed text is stored, keeping the two buyer name fields
                        // consistent.
                        m_strBuyerLastName = strValue;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Declared without override, so it is new to this class and uses its own backing field
        /// m_strSellerFullName; errors go to row 10.
        /// </summary>
        [Required(ErrorMessage = "Please provide Your Name")]
        public string SellerFullName
        {
            get => m_strSellerFullName;
            set
            {
                string strSFN = "Your Name";
                string strErrorDescription = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NoError;
                const int iMaximumLength = 100;
                try
                {
                    string strValue;
                    if (value == null)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = value.Trim();
                    }
                    int iRow = (int)Field.SellerFullName;
                    // An all-space name trims to length 0 and fails here; a name over 100
                    // characters after trimming also fails.
                    if (!clsCommonValidate.CheckStringRequired(strSFN, strValue, strValue.Length, iMaximumLength, ref strErrorDescription))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(iRow, ref moListofclsError, clsErrorBase.MessageTypeSource.General,
                                             strErrorDescription, MethodBase.GetCurrentMethod().ToString(), strSFN,
                                             enErrorCode, null, null);
                    }
                    else
                    {
                        // Stores the trimmed name that passed the check.
                        m_strSellerFullName = strValue;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
