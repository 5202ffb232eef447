/*
 * Builds one claim record from raw text fields and validates each field as it is stored. The
 * constructor passes every string through its property setter in a fixed order. Each setter keeps
 * the raw text (null becomes empty) and checks it with clsCommonValidate. On failure it clears the
 * shared PassValidate flag and appends an entry to moListofclsError through ErrorBuilder, keyed by
 * the sequence text. The date and amount setters also parse the text into the typed ClaimDate,
 * ShipDate and ClaimAmount values and keep any trailing GMT offset text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using PIPShared.Error;
using PIPShared.Shared;
using System.Text.RegularExpressions;
using System.Globalization;
using static PIPShared.Error.clsErrorProcess;
using static PIPShared.Error.clsErrorBase;

namespace SeldaRo
{
    /// <summary>
    /// Validation results only accumulate. PassValidate goes from true to false inside the setters,
    /// and errors are appended, never removed. Setting a property again with good data does not
    /// undo an earlier failure.
    /// </summary>
    public class clsICFBase
    {
        /// <summary>
        /// Each instance has its own error processor, shared by every validating setter to append
        /// failures to moListofclsError.
        /// </summary>
        internal  clsErrorProcess moclsErrorProcess = new clsErrorProcess();

        /// <summary>
        /// Starts null and every setter passes it by ref to ErrorBuilder, so ErrorBuilder may
        /// create or replace the list. If no field fails, ErrorBuilder is never called and the list
        /// stays null unless a caller assigns it, so check for null before iterating.
        /// </summary>
        public List<clsError> moListofclsError;
        /// <summary>
        /// Column name attached to every error entry next to the raw sequence text, so each error
        /// can be matched to its record.
        /// </summary>
        public readonly String PrimaryKey = "SequenceID";

        /// <summary>
        /// Raw sequence text as received. It is the key written into every error entry, which is
        /// why the constructor sets StringSequenceID before any other field.
        /// </summary>
        private String m_strSequenceID;
        /// <summary>
        /// Parsed form of m_strSequenceID. int.TryParse writes it directly, so text that does not
        /// parse leaves it at 0.
        /// </summary>
        private int m_intSequenceID;
        /// <summary>
        /// Used by the constructor in place of a file-received ID of 0.
        /// </summary>
        private int m_intDefaultFileReceivedID = 1001;
        /// <summary>
        /// Starts true and is cleared by any failing setter. Nothing in the class sets it back to
        /// true except the PassValidate setter.
        /// </summary>
        bool mboolPassValidate = true;
        /// <summary>
        /// Starts false and is not changed here; callers set it through DataInserted.
        /// </summary>
        bool mboolDataInserted = false;
        private String mstrClaimID;
        private String mstrClaimDate;
        /// <summary>
        /// Filled by DateTime.TryParse in the StringClaimDate setter through its out parameter, so
        /// a failed parse leaves DateTime.MinValue. When the text fails the pattern checks, the
        /// field keeps its previous value.
        /// </summary>
        private DateTime mdtClaimDate;
        /// <summary>
        /// Offset text such as "+0530". It is stored only when a zoned claim date parses, and it
        /// has no public setter.
        /// </summary>
        private string mstrClaimDateGMTOffset;
        private String mstrAccountID;
        private String mstrCustomerID;
        private String mstrTransactionID;
        private int mintPBPartClaimID;
        private int mintFileReceivedID;
        private String mstrFirstName;
        private String mstrLastName;
        private String mstrMiddleName;
        private String mstrCompany;
        private String mstrStreet1;
        private String mstrStreet2;
        private String mstrCity;
        private String mstrState;
        private String mstrPostalCode;
        private String mstrEmail;
        private String mstrPaymentAccountID;
        private String mstrPaymentMethod;
        private String mstrTrackingNumber;
        private String mstrClaimCode;
        private String mstrSubmissionMethod;
        private string mstrCountry;
        private String mstrShipDate;
        /// <summary>
        /// Null until StringShipDate parses a date. It is set back to null when the pattern matches
        /// but parsing fails.
        /// </summary>
        private DateTime? mdtShipDate;
        private String mstrClaimAmount;
        /// <summary>
        /// Changes only on a successful parse in StringClaimAmount or through the ClaimAmount
        /// setter. A bad amount therefore keeps the previous value, which is 0 for a new instance.
        /// </summary>
        private decimal mdecClaimAmount;
        private String mstrTransactionCode;
        /// <summary>
        /// Set to true by a successful StringClaimDate or StringShipDate and never set to false in
        /// this class. It stays true once either date has passed.
        /// </summary>
        private bool m_boolTimeValid;
        private string mstrShipDateGMTOffset;
        /// <summary>
        /// Stored as given by the constructor, with no validation.
        /// </summary>
        private  int? m_intProgramID;

        /// <summary>
        /// Not set by the constructor; it stays null until ListofITF is assigned.
        /// </summary>
        private List<clsITF> mListofITF;
        /// <summary>
        /// Not filled by the constructor; it is 0 until a caller assigns it.
        /// </summary>
        public int PBPartClaimID
        {
            get { return mintPBPartClaimID; }
            set { mintPBPartClaimID = value; }
        }

        /// <summary>
        /// Read-only. It is fixed in the constructor, where 0 is replaced by the default.
        /// </summary>
        public int FileReceivedID
        {
            get { return mintFileReceivedID; }
        }

        /// <summary>
        /// Last five characters of a zoned claim date, for example "-0500". It is null until a
        /// claim date in that format parses.
        /// </summary>
        public string ClaimDateGMTOffset
        {
            get
            {
                return mstrClaimDateGMTOffset;
            }
        }

        /// <summary>
        /// Setting this does not update StringSequenceID, so the two can disagree. Error entries
        /// keep using the string form.
        /// </summary>
        public int SequenceID
        {
            get { return m_intSequenceID; }
            set { m_intSequenceID = value; }
        }
        /// <summary>
        /// No check is applied; null is a valid value.
        /// </summary>
        public int? ProgramID
        {
            get { return m_intProgramID; }
            set { m_intProgramID = value; }
        }
        /// <summary>
        /// Unlike ClaimDateGMTOffset, this has a public setter. StringShipDate also writes the
        /// backing field directly.
        /// </summary>
        public string ShipDateGMTOffSet
        {
            get { return mstrShipDateGMTOffset; }
            set
            {
                mstrShipDateGMTOffset = value;
            }
        }

        /// <summary>
        /// Combined result of every setter check so far. Read it after construction together with
        /// moListofclsError.
        /// </summary>
        public bool PassValidate
        {
            get { return mboolPassValidate; }
            set { mboolPassValidate = value; }
        }

        public bool DataInserted
        {
            get { return mboolDataInserted; }
            set { mboolDataInserted = value; }
        }
        /// <summary>
        /// The reference is stored as given; the list is not copied.
        /// </summary>
        public List<clsITF> ListofITF
        {
            get { return mListofITF; }
            set { mListofITF = value; }
        }

        /// <summary>
        /// Required, at most 100 characters. Unlike most setters, a passing value is not reassigned
        /// from value, so null input ends up as the empty string whether or not the check passes.
        /// </summary>
        public string ClaimID
        {
            get { return mstrClaimID; }
            set
            {
                const string cstrFieldName = "ClaimID";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    // Storing the normalised text before the check means a rejected value is still
                    // readable through the getter.
                    string strClaimID = value == null ? string.Empty : value;
                    mstrClaimID = strClaimID;
                    // CheckStringRequired gets the text, its length and the limit. When it returns
                    // false, the message it puts in strMessage becomes the error text.
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strClaimID, strClaimID.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        // MethodBase.GetCurrentMethod() inside a setter names the accessor, for
                        // example "Void set_ClaimID(System.String)", so the entry records which
                        // property failed. The key is whatever StringSequenceID last stored.
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(),
                                                          cstrFieldName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Accepts only the zoned form: two digits, two digits and four digits joined by hyphens, a
        /// space, hh:mm:ss, a space, then a sign and four digits. Which of the first two groups is
        /// the month is left to DateTime.TryParse and the current culture.
        /// </summary>
        public string StringClaimDate
        {
            get
            {
                return mstrClaimDate;
            }
            set
            {
                const string cstrFieldName = "ClaimDate";
                bool blnFlag = true;
                // Zoned pattern, matched against the full input after any '?' has been turned into
                // a space. A '?' where a separator space belongs therefore still matches.
                Regex objDateTimeISORegex = new Regex(@"^\d{2}-\d{2}-\d{4}\s\d{2}\:\d{2}\:\d{2}\s[+-]\d{4}$");
                Regex objDateTimeUSARegex = new Regex(@"^\d{2}-\d{2}-\d{4}\s\d{2}\:\d{2}\:\d{2}$");
                // Four-digit-year pattern. It is tried, along with the pattern above, on the text
                // left after the offset is removed.
                Regex objDateTimeUKRegex = new Regex(@"^\d{4}-\d{2}-\d{2}\s\d{2}\:\d{2}\:\d{2}$");
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                int iRemoveZone = 0;
                string strTimeZone = null;
                int iTimeGMTOffset = 0;
                try
                {
                    // Null becomes empty and every '?' becomes a space. The getter value is set
                    // here, before any check, so rejected text remains visible.
                    string strClaimDate = value == null ? string.Empty : value.Replace('?', ' '); ;
                    mstrClaimDate = strClaimDate;

                    if (strClaimDate != string.Empty)
                    {
                        // The message for code 1001 is prepared up front and used for every
                        // non-empty rejection; the empty case below switches to code 1013.
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1001);
                        if (objDateTimeISORegex.IsMatch(strClaimDate))
                        {
                            // Drops the last six characters, which are the space, the sign and the
                            // four offset digits. A 25-character input keeps its first 19, the
                            // date and time without zone, and that trimmed text replaces the
                            // stored string.
                            iRemoveZone = strClaimDate.Length - 6;
                            mstrClaimDate = strClaimDate.Substring(0, iRemoveZone);
                            if (objDateTimeUSARegex.IsMatch(mstrClaimDate) || (objDateTimeUKRegex.IsMatch(mstrClaimDate)))
                            {
                                // TryParse uses the current culture and writes straight into
                                // mdtClaimDate. A failure leaves DateTime.MinValue in ClaimDate
                                // while the trimmed text stays in StringClaimDate.
                                if (DateTime.TryParse(mstrClaimDate, out mdtClaimDate) == false)
                                {
                                    blnFlag = false;
                                }
                                else
                                {
                                    // Takes the last five characters of the untrimmed input, for
                                    // example "+0530". int.TryParse accepts the leading sign and
                                    // yields 530, but the text rather than the number is kept as
                                    // the offset.
                                    strTimeZone = strClaimDate.Substring(strClaimDate.Length - 5);
                                   if(int.TryParse(strTimeZone, out iTimeGMTOffset))
                                    {
                                        mstrClaimDateGMTOffset = strTimeZone;
                                    }
                                }
                            }
                            else
                            {
                                blnFlag = false;
                            }
                        }
                        else
                        {
                            blnFlag = false;
                        }
                    }
                    else
                    {
                        blnFlag = false;
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1013);
                    }

                    // Any failed branch records exactly one error and clears PassValidate. Success
                    // only sets m_boolTimeValid, so it cannot clear an earlier failure.
                    if (blnFlag == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                        strMessage, MethodBase.GetCurrentMethod().ToString(),
                                                        cstrFieldName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        m_boolTimeValid = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The direct setter skips validation and does not update StringClaimDate or the offset.
        /// </summary>
        public DateTime ClaimDate
        {
            get { return mdtClaimDate; }
            set { mdtClaimDate = value; }
        }

        /// <summary>
        /// Required, at most 100 characters. Unlike most setters, this one rethrows exceptions.
        /// Inside the constructor that exception is caught there, and the fields after it are left
        /// unset.
        /// </summary>
        public virtual string TransactionID
        {
            get { return mstrTransactionID; }
            set
            {
                const string cstrFieldName = "TransactionID";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strTransactionID = value == null ? string.Empty : value;
                    mstrTransactionID = strTransactionID;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strTransactionID, strTransactionID.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        // On success the field is reassigned from value itself, which is the same
                        // text as the stored copy for non-null input.
                        mstrTransactionID = value;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Uses CheckStringValue instead of the required check, with a 100-character limit. On
        /// success the field takes value itself, so a null input that passes is stored as null
        /// rather than empty.
        /// </summary>
        public string AccountID
        {
            get { return mstrAccountID; }
            set
            {
                const string cstrFieldName = "AccountID";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strAccountID = value == null ? string.Empty : value;
                    mstrAccountID = strAccountID;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strAccountID, strAccountID.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrAccountID = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Required, at most 100 characters, with the same store, check and record steps as
        /// ClaimID, plus reassignment from value on success.
        /// </summary>
        public virtual string CustomerID
        {
            get { return mstrCustomerID; }
            set
            {
                const string cstrFieldName = "CustomerID";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strCustomerID = value == null ? string.Empty : value;
                    mstrCustomerID = strCustomerID;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strCustomerID, strCustomerID.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrCustomerID = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Required, while MiddleName and LastName below use CheckStringValue, so an empty first
        /// name and an empty last name are judged by different rules.
        /// </summary>
        public virtual string FirstName
        {
            get { return mstrFirstName; }
            set
            {
                const string cstrFieldName = "FirstName";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strFirstName = value == null ? string.Empty : value;
                    mstrFirstName = strFirstName;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strFirstName, strFirstName.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrFirstName = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Value check with a 100-character limit. A null that passes is stored as null.
        /// </summary>
        public virtual string MiddleName
        {
            get { return mstrMiddleName; }
            set
            {
                const string cstrFieldName = "MiddleName";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strMiddleName = value == null ? string.Empty : value;
                    mstrMiddleName = strMiddleName;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strMiddleName, strMiddleName.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrMiddleName = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Uses the value check, not the required one, with a 100-character limit. A null that
        /// passes is stored as null.
        /// </summary>
        public virtual string LastName
        {
            get { return mstrLastName; }
            set
            {
                const string cstrFieldName = "LastName";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strLastName = value == null ? string.Empty : value;
                    mstrLastName = strLastName;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strLastName, strLastName.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrLastName = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Value check with a 100-character limit. A null that passes is stored as null.
        /// </summary>
        public virtual string Company
        {
            get { return mstrCompany; }
            set
            {
                const string cstrFieldName = "Company";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strCompany = value == null ? string.Empty : value;
                    mstrCompany = strCompany;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strCompany, strCompany.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrCompany = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Required, at most 100 characters.
        /// </summary>
        public virtual string Street1
        {
            get { return mstrStreet1; }
            set
            {
                const string cstrFieldName = "Street1";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strStreet1 = value == null ? string.Empty : value;
                    mstrStreet1 = strStreet1;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strStreet1, strStreet1.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrStreet1 = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Value check with a 100-character limit. A null that passes is stored as null.
        /// </summary>
        public virtual string Street2
        {
            get { return mstrStreet2; }
            set
            {
                const string cstrFieldName = "Street2";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strStreet2 = value == null ? string.Empty : value;
                    mstrStreet2 = strStreet2;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strStreet2, strStreet2.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrStreet2 = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Required, at most 100 characters.
        /// </summary>
        public virtual string City
        {
            get { return mstrCity; }
            set
            {
                const string cstrFieldName = "City";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strCity = value == null ? string.Empty : value;
                    mstrCity = strCity;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strCity, strCity.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrCity = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The limit passed to the required check is 2 characters. The raw text is kept even when
        /// the check fails.
        /// </summary>
        public virtual string State
        {
            get { return mstrState; }
            set
            {
                const string cstrFieldName = "State";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 2;

                try
                {
                    string strState = value == null ? string.Empty : value;
                    mstrState = strState;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strState, strState.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrState = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The limit is 10 characters. The constructor trims the input before it gets here, but a
        /// direct assignment is not trimmed.
        /// </summary>
        public virtual string PostalCode
        {
            get { return mstrPostalCode; }
            set
            {
                const string cstrFieldName = "PostalCode";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 10;

                try
                {
                    string strPostalCode = value == null ? string.Empty : value;
                    mstrPostalCode = strPostalCode;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strPostalCode, strPostalCode.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrPostalCode = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Two stages. The required check with a 200-character limit must pass before
        /// clsUtility.ValidateEmail runs, and a failure in the first stage reports that check's own
        /// message.
        /// </summary>
        public virtual string Email
        {
            get { return mstrEmail; }
            set
            {
                const string cstrFieldName = "Email";
                bool blnFlag = true;
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 200;

                try
                {
                    string strEmail = value == null ? string.Empty : value;
                    mstrEmail = strEmail;
                    blnFlag = clsCommonValidate.CheckStringRequired(cstrFieldName, strEmail, strEmail.Length, iFieldLen, out strMessage);
                    if (blnFlag)
                    {
                        blnFlag = clsUtility.ValidateEmail(strEmail);
                        // This message is built whenever the first check passes, but it is
                        // recorded only if ValidateEmail returned false.
                        strMessage = cstrFieldName + "-" + strMessage + "Invalid Email";
                    }

                    if (blnFlag == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrEmail = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Value check with a 100-character limit. A null that passes is stored as null.
        /// </summary>
        public virtual string PaymentAccountID
        {
            get { return mstrPaymentAccountID; }
            set
            {
                const string cstrFieldName = "PaymentAccountID";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strPaymentAccountID = value == null ? string.Empty : value;
                    mstrPaymentAccountID = strPaymentAccountID;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strPaymentAccountID, strPaymentAccountID.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrPaymentAccountID = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Value check with a 100-character limit. A null that passes is stored as null.
        /// </summary>
        public virtual string PaymentMethod
        {
            get { return mstrPaymentMethod; }
            set
            {
                const string cstrFieldName = "PaymentMethod";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strPaymentMethod = value == null ? string.Empty : value;
                    mstrPaymentMethod = strPaymentMethod;
                    if (clsCommonValidate.CheckStringValue(cstrFieldName, strPaymentMethod, strPaymentMethod.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrPaymentMethod = value;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Required, at most 100 characters. Not virtual, unlike the address and payment fields.
        /// </summary>
        public string TrackingNumber
        {
            get { return mstrTrackingNumber; }
            set
            {
                const string cstrFieldName = "TrackingNumber";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strTrackingNumber = value == null ? string.Empty : value;
                    mstrTrackingNumber = strTrackingNumber;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strTrackingNumber, strTrackingNumber.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrTrackingNumber = value;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Required, at most 100 characters.
        /// </summary>
        public string ClaimCode
        {
            get { return mstrClaimCode; }
            set
            {
                const string cstrFieldName = "ClaimCode";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strClaimCode = value == null ? string.Empty : value;
                    mstrClaimCode = strClaimCode;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strClaimCode, strClaimCode.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrClaimCode = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Required, at most 100 characters.
        /// </summary>
        public string SubmissionMethod
        {
            get { return mstrSubmissionMethod; }
            set
            {
                const string cstrFieldName = "SubmissionMethod";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strSubmissionMethod = value == null ? string.Empty : value;
                    mstrSubmissionMethod = strSubmissionMethod;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strSubmissionMethod, strSubmissionMethod.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrSubmissionMethod = value;
                    }
                }
                catch (Exception)
                {

                }
            }
        }


        /// <summary>
        /// Same format rules and six-character trim as StringClaimDate. It parses into a local
        /// variable, assigns through the virtual ShipDate property, and rethrows exceptions instead
        /// of swallowing them.
        /// </summary>
        public virtual string StringShipDate
        {
            get { return mstrShipDate; }
            set
            {
                const string cstrFieldName = "ShipDate";
                bool blnFlag = true;
                Regex objDateTimeISORegex = new Regex(@"^\d{2}-\d{2}-\d{4}\s\d{2}\:\d{2}\:\d{2}\s[+-]\d{4}$");
                Regex objDateTimeUSARegex = new Regex(@"^\d{2}-\d{2}-\d{4}\s\d{2}\:\d{2}\:\d{2}$");
                Regex objDateTimeUKRegex = new Regex(@"^\d{4}-\d{2}-\d{2}\s\d{2}\:\d{2}\:\d{2}$");
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;               
                int iRemoveZone = 0;
                string strTimeZone = null;
                int iTimeGMTOffset = 0;

                try
                {
                    // '?' becomes a space before matching, exactly as for the claim date.
                    string strShipDate = value == null ? string.Empty : value.Replace('?', ' '); ;
                    mstrShipDate = strShipDate;

                    if (strShipDate != string.Empty)
                    {
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1001);
                        if (objDateTimeISORegex.IsMatch(strShipDate))
                        {
                            iRemoveZone = strShipDate.Length - 6;
                            mstrShipDate = strShipDate.Substring(0, iRemoveZone);
                            if (objDateTimeUSARegex.IsMatch(mstrShipDate) || (objDateTimeUKRegex.IsMatch(mstrShipDate)))
                            {
                                DateTime tempDateTime;
                                if (DateTime.TryParse(mstrShipDate, out tempDateTime) == false)
                                {
                                    blnFlag = false;
                                    // A matched but unparsable date clears ShipDate. A pattern
                                    // mismatch leaves ShipDate unchanged.
                                    ShipDate = null;
                                }
                                else
                                {
                                    ShipDate = tempDateTime;
                                    // The last five characters of the untrimmed input form the
                                    // offset text, for example "-0500"; only that text is kept.
                                    strTimeZone = strShipDate.Substring(strShipDate.Length - 5);
                                    if (int.TryParse(strTimeZone, out iTimeGMTOffset))
                                    {
                                        mstrShipDateGMTOffset = strTimeZone;
                                    }
                                }
                            }
                            else
                            {
                                blnFlag = false;
                            }
                        }
                        else
                        {
                            blnFlag = false;
                        }

                    }
                    else
                    {
                        blnFlag = false;
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1013);
                    }

                    if (blnFlag == false)
                    {
                        mboolPassValidate = false;                        
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                            strMessage, MethodBase.GetCurrentMethod().ToString(),
                                                            cstrFieldName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        m_boolTimeValid = true;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
        /// <summary>
        /// Nullable, where null means no parsed ship date. Setting it directly skips validation and
        /// leaves StringShipDate unchanged.
        /// </summary>
        public virtual DateTime? ShipDate
        {
            get { return mdtShipDate; }
            set { mdtShipDate = value; }
        }

        /// <summary>
        /// No length check. Empty text gets the 1013 message, and text that does not parse gets the
        /// 1001 message.
        /// </summary>
        public string StringClaimAmount
        {
            get { return mstrClaimAmount; }
            set
            {
                const string cstrFieldName = "ClaimAmount";
                bool blnFlag = true;
                string strMessage = null;
                string strClaimAmount;
                decimal decClaimAmount = 0;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;

                try
                {
                    if (value == null)
                        strClaimAmount = string.Empty;
                    else
                        strClaimAmount = value;
                    mstrClaimAmount = strClaimAmount;

                    if (mstrClaimAmount != string.Empty)
                    {
                        // NumberStyles.Number with invariant culture allows surrounding spaces, a
                        // leading or trailing sign, ',' group separators and a '.' decimal point.
                        // "1,234.50" gives 1234.50, "12,50" gives 1250, and "$10" or "1e3" fail.
                        if (decimal.TryParse(mstrClaimAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out decClaimAmount) == false)
                        {
                            blnFlag = false;
                            strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1001); ;
                        }
                        else
                        {
                            // The parsed value goes through a local variable, so a failed parse
                            // never overwrites an earlier amount.
                            mdecClaimAmount = decClaimAmount;
                        }

                    }
                    else
                    {
                        blnFlag = false;
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1013);
                    }

                    if (blnFlag == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The direct setter skips parsing and does not update StringClaimAmount.
        /// </summary>
        public decimal ClaimAmount
        {
            get { return mdecClaimAmount; }
            set { mdecClaimAmount = value; }
        }

        /// <summary>
        /// Required, at most 100 characters.
        /// </summary>
        public string TransactionCode
        {
            get { return mstrTransactionCode; }
            set
            {
                const string cstrFieldName = "TransactionCode";
                string strMessage = null;
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strTransactionCode = value == null ? string.Empty : value;
                    mstrTransactionCode = strTransactionCode;
                    if (clsCommonValidate.CheckStringRequired(cstrFieldName, strTransactionCode, strTransactionCode.Length, iFieldLen, out strMessage) == false)
                    {
                        mboolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        mstrTransactionCode = value;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Error entries from this setter use the field name "RowNumber" but the same "SequenceID"
        /// key as every other field.
        /// </summary>
        public string StringSequenceID
        {
            get { return m_strSequenceID; }
            set
            {
                const string cstrFieldName = "RowNumber";

                bool blnFlag = true;
                string strMessage = null;
                
                const clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.Validate;
                const int iFieldLen = 100;

                try
                {
                    string strValue = value == null ? string.Empty : value;
                    // Stored before validation, so the entry built below and every later setter's
                    // entry carry this text as their key.
                    m_strSequenceID = strValue;
                    // The result of the required check is kept, but its message is replaced: any
                    // failure, whether length or parse, reports the 1001 message below.
                    blnFlag = clsCommonValidate.CheckStringRequired(cstrFieldName, strValue, strValue.Length, iFieldLen, out strMessage);

                    // Runs even when the required check failed. Default integer parsing allows
                    // surrounding spaces and a sign, so " 42 " gives 42, while "4.2" fails and
                    // sets SequenceID to 0.
                    if (int.TryParse(strValue, out m_intSequenceID) == false)
                    {
                        blnFlag = false;
                    }

                    if (blnFlag == false)
                    {
                        mboolPassValidate = false;
                        strMessage = cstrFieldName + "-" + clsCommonValidate.GetValidateMessage(1001);
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Appliaction,
                                                          strMessage, MethodBase.GetCurrentMethod().ToString(), cstrFieldName,
                                                          enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }

                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Construction never rejects input itself; every failure shows up in PassValidate and
        /// moListofclsError. Virtual setters called here run any derived override before the
        /// derived constructor body has executed.
        /// </summary>
        public clsICFBase(int pintFileReceivedID, int? pintProgramID, string pstrSequenceID, string pstrClaimID, string pstrClaimDate, string pstrTransactionID
       , string pstrAccountID, string pstrCustomerID, string pstrFirstName, string pstrMiddleName
       , string pstrLastName, string pstrCompany, string pstrStreet1, string pstrStreet2, string pstrCity
       , string pstrState, string pstrPostalCode, string pstrEmail, string pstrPaymentAccountID
       , string pstrPaymentMethod, string pstrTrackingNumber, string pstrClaimCode, string pstrSubmissionMethod,
        string pstrShipDate, string pstrClaimAmount, string pstrTransactionCode)
        {
            // TransactionID and StringShipDate rethrow exceptions. This try swallows them, and
            // every assignment after the one that threw is skipped.
            try
            {
                // 0 means no ID was supplied. Passing 0 gives FileReceivedID 1001, while passing
                // 57 keeps 57.
                if (pintFileReceivedID == 0)
                {
                    mintFileReceivedID = m_intDefaultFileReceivedID;
                }
                else
                {
                    mintFileReceivedID = pintFileReceivedID;
                }
                m_intProgramID = pintProgramID;
                // Must stay first: every later setter keys its error entries by m_strSequenceID,
                // which would otherwise still be null.
                StringSequenceID = pstrSequenceID;
                ClaimID = pstrClaimID;
                StringClaimDate = pstrClaimDate;
                TransactionID = pstrTransactionID;
                AccountID = pstrAccountID;
                CustomerID = pstrCustomerID;
                FirstName = pstrFirstName;

                MiddleName = pstrMiddleName;
                LastName = pstrLastName;
                Company = pstrCompany;
                Street1 = pstrStreet1;
                Street2 = pstrStreet2;
                City = pstrCity;
                State = pstrState;
                // Only the postal code is trimmed before validation. The null-conditional keeps a
                // null as null, and the setter then turns it into empty.
                PostalCode = pstrPostalCode?.Trim();
                Email = pstrEmail;

                PaymentAccountID = pstrPaymentAccountID;
                PaymentMethod = pstrPaymentMethod;                
                TrackingNumber = pstrTrackingNumber;
                ClaimCode = pstrClaimCode;
                SubmissionMethod = pstrSubmissionMethod;

                // Ship date is set after the claim fields, so an exception from its setter skips
                // only the amount and transaction code.
                StringShipDate = pstrShipDate;
                StringClaimAmount = pstrClaimAmount;
                TransactionCode = pstrTransactionCode;
            }
            catch (Exception)
            {
            }
        }
    }
}
