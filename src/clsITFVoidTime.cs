/*
 * Parses and validates the transaction time of a void transaction and derives its GMT and
 * Pacific-time values from it. The constructor drives everything: it assigns the raw time and
 * offset through their validating setters, and only when the time parsed does it build the GMT
 * time string, convert it to Pacific time and derive the Pacific offset. Instead of throwing, each
 * setter records a problem by calling ErrorBuilder on the shared moclsErrorProcess with the
 * moListofclsError list and clearing m_boolPassValidate. Later steps read fields written by
 * earlier ones, so the order of calls in the constructor must be kept.
 */
using System;
using System.Collections.Generic;
using PIPShared.Error;
using System.Data;
using System.Reflection;
using PIPShared.Shared;
using System.Text.RegularExpressions;



namespace SeldaRo
{
    /// <summary>
    /// The clsITFVoidTime class holds insurance transaction file void transaction time properties.
    /// </summary>
    public class clsITFVoidTime
    {
        /// <summary>
        /// Collects validation and exception messages; every setter, the constructor and
        /// GetCAGMTOffset pass it by ref to ErrorBuilder.
        /// </summary>
        public List<clsError> moListofclsError;
        /// <summary>
        /// Raw transaction time as given, with null turned into an empty string; it is kept even
        /// when it later fails validation.
        /// </summary>
        private string m_strTransactionTime;
        /// <summary>
        /// Written by TryParse in the StringTransactionTime setter; it holds DateTime.MinValue when
        /// the text does not parse.
        /// </summary>
        private DateTime m_dtTransactionTime;
        /// <summary>
        /// Becomes true only when the transaction time matches a pattern and parses; the
        /// constructor computes the GMT and Pacific values only when it is true.
        /// </summary>
        private bool m_boolTimeValid;
        private string m_strGMTOffset;
        private string m_strCAGMTOffset;    // SDG2
        /// <summary>
        /// Parsed from the GMT string; GetCAGMTOffset converts this value to Pacific time, so it
        /// must be filled first.
        /// </summary>
        private DateTime m_dtGMTTransactionTime;
        private string m_strGMTTransactionTime;   // SDG2
        /// <summary>
        /// Pacific local time parsed from the text that GetCAGMTOffset produces;
        /// m_dtCAGMTTransactionDate is its date part.
        /// </summary>
        private DateTime m_dtCAGMTTransactionTime;
        private string m_strCAGMTTransactionTime;   // SDG2
        /// <summary>
        /// Offset text, kept only when it passes the required check with at most five characters.
        /// </summary>
        private string m_strTransactionOffset;   // SDG2
        private DateTime m_dtCAGMTTransactionDate;

        // VC255 Addition
        private System.Data.DataRow[] m_drDaylightSavingsSearched;
        private DateTime m_dtPacificStartDSTGMT;
        private DateTime m_dtPacificEndDSTGMT;
        // VC255 Addition End

        #region public properties
        /// <summary>
        /// Gets transaction time
        /// </summary>
        /// <value>
        /// Returns a datetime value
        /// </value>
        public DateTime TransactionTime
        {
            get { return this.m_dtTransactionTime; }
        }

        /// <summary>
        /// Gets and sets string transaction time
        /// </summary>
        /// <value>
        /// Returns a string value
        /// </value>
        public string StringTransactionTime
        {
            get { return this.m_strTransactionTime; }
            // Accepts a date of two, two and four digits, or of four, two and two digits,
            // separated by dashes and followed by a space and hh:mm:ss. The regexes check only the
            // shape; TryParse under the current culture then decides whether the digits form a
            // real date and time, so a string such as 99-99-9999 00:00:00 matches but is still
            // rejected.
            set
            {
                //Local Rules Variable Declarations.
                string strFieldName = "TransactionTime";
                bool boolRules = true;
                Regex rxDateTime = new Regex(@"^\d{2}-\d{2}-\d{4}\s\d{2}\:\d{2}\:\d{2}$");
                Regex rxDateTime2 = new Regex(@"^\d{4}-\d{2}-\d{2}\s\d{2}\:\d{2}\:\d{2}$");
                string strMessage = null;
                string inTransactionTime;
                PIPShared.Error.clsErrorBase.enErrorCode enErrorCode = default(PIPShared.Error.clsErrorBase.enErrorCode);

                try
                {
                    // Null is mapped to an empty string so the stored value is never null and the
                    // missing-value branch reports it, rather than IsMatch being handed null.
                    if (value == null)
                        inTransactionTime = "";
                    else
                        inTransactionTime = value;

                    this.m_strTransactionTime = inTransactionTime;
                    if (this.m_strTransactionTime != "")
                    {
                        // The format message is set up front so that both a pattern failure and a
                        // parse failure report it.
                        strMessage = strFieldName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        // The non-short-circuit | evaluates both patterns; a match on either one
                        // is enough.
                        if (rxDateTime.IsMatch(inTransactionTime) | rxDateTime2.IsMatch(inTransactionTime))
                        {
                            if (!System.DateTime.TryParse(this.m_strTransactionTime, out this.m_dtTransactionTime))
                                boolRules = false;
                        }
                        else
                            boolRules = false;
                    }
                    else
                    {
                        boolRules = false;
                        strMessage = strFieldName + "-Required value is missing.";
                    }
                    // On failure the error is logged and m_boolPassValidate is cleared, but
                    // m_strTransactionTime keeps the rejected text.
                    if (!boolRules)
                    {
                        //Create Error Report
                        m_boolPassValidate = false;

                        moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsValidation, strMessage, MethodBase.GetCurrentMethod().ToString(), strFieldName, enErrorCode);
                    }
                    else
                        this.m_boolTimeValid = true;
                }
                catch (System.Exception ex)
                {
                }
            }
        }

        public string TransactionTimeOffset
        {
            get { return this.m_strTransactionOffset; }
            // Validates through CheckStringRequired with a maximum length of 5, which fits an
            // offset such as -0800. m_strTransactionOffset is written only when the check passes,
            // so a rejected value leaves it null when this runs from the constructor.
            set
            {
                //Local Rules Variable Declarations.
                string strFieldName = "TransactionOffset";
                string strMessage = null;
                string inTransactionOffset;
                PIPShared.Error.clsErrorBase.enErrorCode enErrorCode = default(PIPShared.Error.clsErrorBase.enErrorCode);
                int intMaxLength = 5;
                try
                {
                    if (value == null)
                        inTransactionOffset = "";
                    else
                        inTransactionOffset = value;
                    // strMessage is passed by ref so the check can supply the text that
                    // ErrorBuilder then records.
                    if (!clsCommonValidate.CheckStringRequired(strFieldName, inTransactionOffset, inTransactionOffset.Length, intMaxLength, ref strMessage, true))
                    {
                        //Create Error Report
                        m_boolPassValidate = false;

                        moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsValidation, strMessage, MethodBase.GetCurrentMethod().ToString(), strFieldName, enErrorCode);
                    }
                    else
                        m_strTransactionOffset = value;
                }
                catch (System.Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Gets GMT transaction time
        /// </summary>
        /// <value>
        /// Returns a datetime value
        /// </value>
        public DateTime GMTTransactionTime
        {
            get { return this.m_dtGMTTransactionTime; }
        }
        internal string StringGMTTransactionTime
        {
            get { return this.m_strGMTTransactionTime; }
            // Unlike StringTransactionTime, this setter does no pattern check: any non-empty text
            // that TryParse accepts is taken. The text is stored only when it is non-empty.
            set
            {
                //Local Rules Variable Declarations.
                string strFieldName = "GMTTransactionTime";
                string inGMTTransactionTime;
                string strMessage = null;
                bool boolRules = true;
                PIPShared.Error.clsErrorBase.enErrorCode enErrorCode = default(PIPShared.Error.clsErrorBase.enErrorCode);

                try
                {
                    if (value == null)
                        inGMTTransactionTime = "";
                    else
                        inGMTTransactionTime = value;

                    if (inGMTTransactionTime != "")
                    {
                        strMessage = strFieldName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        //Assign Transaction Time GMT Field
                        this.m_strGMTTransactionTime = inGMTTransactionTime;

                        //Validate GMTTransaction Field
                        if (!System.DateTime.TryParse(this.m_strGMTTransactionTime, out this.m_dtGMTTransactionTime))
                            boolRules = false;
                    }
                    else
                    {
                        boolRules = false;
                        strMessage = strFieldName + "-Required value is missing.";
                    }
                    // When TryParse fails it writes DateTime.MinValue into m_dtGMTTransactionTime,
                    // and GetCAGMTOffset later converts that value.
                    if (!boolRules)
                    {
                        m_boolPassValidate = false;
                        //Create Error Report
                        moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsValidation, strMessage, MethodBase.GetCurrentMethod().ToString(), strFieldName, enErrorCode);
                    }
                }
                catch (System.Exception ex)
                {
                }
            }
        }

        // SDG2 - CA.GMT Offset - Start

        public string CAGMTOffset
        {
            get { return this.m_strCAGMTOffset; }
            // Follows the same rule as TransactionTimeOffset: required, at most 5 characters, and
            // stored only on success. The constructor feeds it the result of GetCAGMTOffset, which
            // is null when the conversion threw.
            set
            {
                //Local Rules Variable Declarations.
                string strFieldName = "CAGMTOffset";
                string strMessage = null;
                string inCAGMTOffset;
                PIPShared.Error.clsErrorBase.enErrorCode enErrorCode = default(PIPShared.Error.clsErrorBase.enErrorCode);
                int intMaxLength = 5;
                try
                {
                    if (value == null)
                        inCAGMTOffset = "";
                    else
                        inCAGMTOffset = value;
                    if (!clsCommonValidate.CheckStringRequired(strFieldName, inCAGMTOffset, inCAGMTOffset.Length, intMaxLength, ref strMessage, true))
                    {
                        //Create Error Report
                        m_boolPassValidate = false;

                        moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsValidation, strMessage, MethodBase.GetCurrentMethod().ToString(), strFieldName, enErrorCode);
                    }
                    else
                        m_strCAGMTOffset = value;
                }
                catch (System.Exception ex)
                {
                }
            }
        }

        // SDG2 - CA.GMT Transaction Time - Start

        internal string StringCAGMTTransactionTime
        {
            get { return this.m_strCAGMTTransactionTime; }
            // Parses the yyyy-MM-dd HH:mm:ss text written by GetCAGMTOffset and, on success, also
            // keeps its date part in m_dtCAGMTTransactionDate.
            set
            {
                //Local Rules Variable Declarations.
                string strFieldName = "CAGMTTransactionTime";
                string inCAGMTTransactionTime;
                string strMessage = null;
                bool boolRules = true;
                PIPShared.Error.clsErrorBase.enErrorCode enErrorCode = default(PIPShared.Error.clsErrorBase.enErrorCode);

                try
                {
                    if (value == null)
                        inCAGMTTransactionTime = "";
                    else
                        inCAGMTTransactionTime = value;

                    if (inCAGMTTransactionTime != "")
                    {
                        strMessage = strFieldName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        //Assign String CA Transaction Time GMT Field
                        this.m_strCAGMTTransactionTime = inCAGMTTransactionTime;

                        //Validate CA GMTTransaction Field String and parse to DateTime
                        if (!System.DateTime.TryParse(this.m_strCAGMTTransactionTime, out this.m_dtCAGMTTransactionTime))
                            boolRules = false;
                    }
                    else
                    {
                        boolRules = false;
                        strMessage = strFieldName + "-Required value is missing.";
                    }
                    // On failure m_dtCAGMTTransactionDate is left alone, but the constructor sets
                    // it again afterwards from m_dtCAGMTTransactionTime.
                    if (!boolRules)
                    {
                        m_boolPassValidate = false;
                        //Create Error Report
                        moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsValidation, strMessage, MethodBase.GetCurrentMethod().ToString(), strFieldName, enErrorCode);
                    }
                    else
                    {
                        //Local Date DateTime to Date only CAGMTTransactionTime.Date
                        m_dtCAGMTTransactionDate = m_dtCAGMTTransactionTime.Date;
                    }
                }
                catch (System.Exception ex)
                {
                }
            }
        }


        // SDG2 - CA.GMT Transaction - Start

        public DateTime CAGMTTransactionDate
        {
            // Date part only, with the time of day at midnight; it is set by the
            // StringCAGMTTransactionTime setter and again by the constructor.
            get { return this.m_dtCAGMTTransactionDate; }
        }
        // SDG2 - CA.GMT Transaction - Start

        public DateTime CAGMTTransactionTime
        {
            get { return this.m_dtCAGMTTransactionTime; }
        }

        #endregion

        #region Internal Fields
        //Rules Variables
        internal PIPShared.Error.clsErrorProcess moclsErrorProcess = new PIPShared.Error.clsErrorProcess();
        /// <summary>
        /// Starts true and is cleared by each failed check and by the constructor's catch; nothing
        /// in the class sets it back to true.
        /// </summary>
        private bool m_boolPassValidate = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Assigning through the properties rather than the fields is what runs the validation in
        /// each setter.
        /// </summary>
        public clsITFVoidTime(string pstrTransactionTime, string pstrTransactionTimeOffset)
        {
            try
            {
                this.StringTransactionTime = pstrTransactionTime;
                this.TransactionTimeOffset = pstrTransactionTimeOffset;
                // An invalid time skips all derived values. An invalid offset does not stop them;
                // m_strTransactionOffset is then null when passed to StringGetGMTTime.
                if (this.m_boolTimeValid)
                {
                    // Must run before GetCAGMTOffset, which reads the m_dtGMTTransactionTime that
                    // this setter parses.
                    this.StringGMTTransactionTime = clsUtility.StringGetGMTTime(this.m_dtTransactionTime, this.m_strTransactionOffset);
                    // GetCAGMTOffset also assigns StringCAGMTTransactionTime as a side effect,
                    // which fills m_dtCAGMTTransactionTime.
                    this.CAGMTOffset = this.GetCAGMTOffset();
                    // Re-derives the date from m_dtCAGMTTransactionTime; if the Pacific time was
                    // never parsed, this gives the date of DateTime.MinValue.
                    this.m_dtCAGMTTransactionDate = m_dtCAGMTTransactionTime.Date;
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by StringGetGMTTime is evaluated outside any setter's catch,
                // so it lands here and is recorded as an Exception-sourced error against
                // TransactionTime.
                m_boolPassValidate = false;
                moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.Exception, ex.Message, MethodBase.GetCurrentMethod().ToString(), "TransactionTime");
            }
        }


        /// <summary>
        /// Converts the GMT time to Pacific time using the system zone with id Pacific Standard
        /// Time, which applies daylight saving. It stores the converted text through
        /// StringCAGMTTransactionTime and returns the local-minus-UTC difference as a sign followed
        /// by hhmm.
        /// </summary>
        private string GetCAGMTOffset()
        {
            DateTime dtCATime;
            string strOffset = null;
            try
            {
                dtCATime = TimeZoneInfo.ConvertTimeFromUtc(this.m_dtGMTTransactionTime, TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time"));
                this.StringCAGMTTransactionTime = dtCATime.ToString("yyyy-MM-dd HH:mm:ss");
                // The TimeSpan is negative in Pacific time: -08:00:00 becomes -080000 once the
                // colons are removed and -0800 after five characters are taken, and in daylight
                // saving -07:00:00 gives -0700.
                strOffset = (dtCATime - this.m_dtGMTTransactionTime).ToString().Replace(":", "").Substring(0, 5);
            }
            catch (Exception ex)
            {
                // Failures such as the zone id not being found are logged, and strOffset stays
                // null for the caller to assign to CAGMTOffset.
                moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.Exception, ex.Message, MethodBase.GetCurrentMethod().ToString(), "CAGMTOffset");
            }
            return strOffset;
        }

        #endregion
    }
}
