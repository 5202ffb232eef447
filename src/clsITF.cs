/*
 * Holds one shipment insurance transaction record: tracking and carrier data, customer names,
 * times with their offsets, and money amounts such as insured amount, premiums, insurance cost and
 * the CA surplus lines tax and stamping fee. Most string properties validate what they are given
 * and parse it into a typed field. When a value fails, the setter clears the shared pass flag and
 * adds an entry to moListofclsError through moclsErrorProcess, keyed by the raw sequence ID text.
 * The first parameterised constructor sends raw text through these setters, setting the sequence
 * ID first so that every later error carries it. It then chooses between the input transaction
 * time and the current clock depending on the transaction code. The second parameterised
 * constructor takes values that are already typed and writes many of them straight into fields,
 * which skips most checks.
 */
using PIPShared.Error;
using PIPShared.Shared;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using static System.DateTime;
using static PIPShared.Error.clsErrorBase;
using static PIPShared.Shared.clsCommonValidate;
using static PIPShared.Shared.clsUtility;

namespace SeldaRo
{
    public class clsITF
    {
        /// <summary>
        /// Nullable accessor over mintProgramID; it reads 0 until a caller assigns something else,
        /// including null.
        /// </summary>
        public int? ProgramID
        {
            get
            {
                return mintProgramID;
            }
            set
            {
                mintProgramID = value;
            }
        }

        public string ProgramName
        {
            get
            {
                return mstrProgramName;
            }
            set
            {
                mstrProgramName = value;
            }
        }

        /// <summary>
        /// Name of the key column sent with every error record; the value paired with it is always
        /// m_strSequenceID, so any error can be traced back to the raw sequence ID text.
        /// </summary>
        public readonly string PrimaryKey = "SequenceID";
        public readonly string Reference = "TrackingNumber";
        public readonly string Reference2 = "TransactionID";
        public readonly string CommissionRate_Para = "CommissionRate";
        public readonly string CA_SURPLUS_LINES_TAX_RATE_Para = "CA_SURPLUS_LINES_TAX_RATE";
        public readonly string CASTAMPING_FEE_RATE_Para = "CA_STAMPING_FEE_RATE";

        /// <summary>
        /// Set only by the first parameterised constructor when the transaction code is not POLICY.
        /// It keeps the input time and offset as given, while the record itself is stamped with the
        /// current clock time.
        /// </summary>
        public clsITFVoidTime moclsITFVoidTime;
        /// <summary>
        /// Error list that the validating setters append to through ErrorBuilder. It is passed by
        /// reference, which lets ErrorBuilder assign the list itself; no code in this class creates
        /// it.
        /// </summary>
        public List<clsError> moListofclsError;
        /// <summary>
        /// One error builder shared by every setter of this record.
        /// </summary>
        public clsErrorProcess moclsErrorProcess = new clsErrorProcess();

        private int m_intSequenceID;
        private string m_strSequenceID; 
        private string m_strTransactionID;
        /// <summary>
        /// Never assigned anywhere else in this class, so ShipFromCountryCode always returns US.
        /// </summary>
        private string m_strShipFromCountryCode = "US";

        private double m_dblCommisionRate;
        private double m_dbSURPLUS_LINES_TAX_RATE;
        private double m_dbCA_STAMPING_FEE_RATE;

        private decimal m_decPremium;
        private int m_intPackageMasterID;
        // 04212023 Jira update
        private int m_intPackageDetailID;
        private string m_strInsuredAmount;
        private decimal m_decInsuredAmount;
        private string m_strPackageValue;
        private decimal m_decPackageValue;
        private string m_strRetailPremium;
        private decimal m_decRetailPremium;
        private decimal m_decRetailPremiumDue;

        private string m_strAccountID;
        private string m_strCustomerID;
        private string m_strFirstName;
        private string m_strMiddleName;
        private string m_strLastName;
        private DateTime m_dtGMTTransactionTime;
        private string m_strGMTTransactionTime;
        private DateTime m_dtCAGMTTransactionTime;
        private DateTime m_dtCAGMTTransactionDate;
        private string m_strCAGMTTransactionTime;
        private string m_strCompany;
        private string m_strShipFromState;
        private string m_strShipToCountry;
        private string m_strTrackingNumber;
        private string m_strCarrierCode;
        private int m_intDrareVanCarrierID;
        // 9172024 - initial code
        private int? mintProgramID = 0;
        private string mstrProgramName;
        // 04182023 Jira update
        private int m_intPackageDetailErrorID;

        private string m_strTransactionCode;
        private string m_strTaxOnRetailCommission;
        private decimal m_decTaxOnRetailCommission;
        private decimal m_decInsuranceProvisioning;
        private string m_strTaxOnInsuranceProvisioning;
        private decimal m_decTaxOnInsuranceProvisioning;

        private string m_strInsuranceCost;
        private decimal m_decInsuranceCost;
        private string m_strWarningShown;
        private bool m_boolWarningShown;
        private string m_strCASurplusLinesTax;
        private decimal m_decCASurplusLinesTax;
        private decimal m_decCASurplusLinesTaxDue;

        private string m_strCAStampingFee;
        private decimal m_decCAStampingFee;
        private decimal m_decCAStampingFeeDue;
        private clsCommodities m_clsCommodities;
        /// <summary>
        /// Starts true. Each validating setter that rejects its input clears it, and only the
        /// PassValidate setter can turn it back on, so a single failure anywhere marks the whole
        /// record as failed.
        /// </summary>
        private bool m_boolPassValidate = true;
        private bool m_boolDataInserted;

        private string m_strTransactionTime;
        private DateTime m_dtTransactionTime;
        /// <summary>
        /// Set true only when StringTransactionTime accepts its input. The first parameterised
        /// constructor reads it to decide whether a GMT time can be derived.
        /// </summary>
        private bool m_boolTimeValid;

        private string m_strTransactionOffset;
        private decimal m_decCommission;
        private decimal m_decICP;
        private decimal m_decTRIAPercent;
        private decimal m_decTRIA;
        private string m_strCAGMTOffset;

        private DateTime m_dtPacificStartDSTGMT;
        private DateTime m_dtPacificEndDSTGMT;
        private bool m_boolRetailPremiumReceivedasInsuranceCost;

        /// <summary>
        /// Default constructor
        /// </summary>
        public clsITF()
        {
        }

        public int PackageDetailErrorID
        {
            get
            {

                return m_intPackageDetailErrorID;
            }
            set
            {
                m_intPackageDetailErrorID = value;
            }
        }
        public bool RetailPremiumReceivedasInsuranceCost
        {
            get
            {

                return m_boolRetailPremiumReceivedasInsuranceCost;
            }
            set
            {
                m_boolRetailPremiumReceivedasInsuranceCost = value;
            }
        }

        /// <summary>
        /// Read-only here. It is filled as the out target of the StringGMTTransactionTime parse, or
        /// directly by the second parameterised constructor.
        /// </summary>
        public DateTime GMTTransactionTime
        {
            get { return m_dtGMTTransactionTime; }
        }


        /// <summary>
        /// Gets/sets the Retail Premium due after checking it against the calculated total - public
        /// </summary>
        public decimal RetailPremiumDue
        {
            get
            {
                return m_decRetailPremiumDue;
            }
            // The incoming value is stored only if CA surplus lines tax due, CA stamping fee due
            // and insurance cost are all non-zero and add up exactly to it. A mismatch records a
            // warning and clears the pass flag. If any of the three parts is zero, the value is
            // dropped without a warning and the old due amount stays.
            set
            {
                decimal decWorkingVal = Decimal.Zero;
                string strPropName = "RetailPremium";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    if (m_decCASurplusLinesTaxDue != decimal.Zero &&
                        m_decCAStampingFeeDue != decimal.Zero &&
                        m_decInsuranceCost != decimal.Zero)
                    {
                        decWorkingVal = m_decCASurplusLinesTaxDue + m_decCAStampingFeeDue + m_decInsuranceCost;
                        // Decimal equality ignores scale but not value. For example, 1.20 + 0.30 +
                        // 10.50 = 12.00 accepts both 12.00 and 12.0, but 12.01 is flagged. Because
                        // InsuranceCost keeps every decimal it was given, a cost of 10.505 can
                        // never match a two-decimal total.
                        if (decWorkingVal == value)
                        {
                            m_decRetailPremiumDue = decWorkingVal;
                        }
                        else
                        {
                            // A mismatch is recorded as a FieldWarning, not a RecordReject, yet it
                            // still clears the record-wide pass flag.
                            m_boolPassValidate = false;
                            strMessage = strPropName + "-RetailPremium value does not match in PremiumRates table.";
                            // The property name RetailPremium is used for the error, even though
                            // the stored field is the due amount.
                            moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.FieldWarning, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                        }
                    }
                }
                catch
                {

                }
            }
        }

        public DateTime CAGMTTransactionTime
        {
            get { return m_dtCAGMTTransactionTime; }
            set { m_dtCAGMTTransactionTime = value; }
        }

        public DateTime CAGMTTransactionDate
        {
            get { return m_dtCAGMTTransactionDate; }
            set { m_dtCAGMTTransactionDate = value; }
        }


        // 04212023 Jira update
        public int PackageDetailID
        {
            get
            {
                return m_intPackageDetailID;
            }
            set
            {
                m_intPackageDetailID = value;
            }
        }

        /// <summary>
        /// Indicates whether the Warning Shown has been set - public
        /// </summary>

        public bool WarningShown
        {
            get
            {
                return m_boolWarningShown;
            }
        }

        /// <summary>
        /// Indicates whether the Insurance Provisioning is calculated public
        /// </summary>
        public decimal InsuranceProvisioning
        {
            get
            {
                return m_decInsuranceProvisioning;
            }
        }
        public string ShipFromCountryCode
        {
            get
            {
                return m_strShipFromCountryCode;
            }
        }


        /// <summary>
        /// Indicates whether the Commission has been calculated - public
        /// </summary>
        public decimal Commission
        {

            get
            {
                return m_decCommission;
            }
            set
            {
                m_decCommission = value;
            }
        }

        /// <summary>
        /// Indicates whether the ICP has been calculated - public
        /// </summary>
        public decimal ICP
        {
            get
            {
                return m_decICP;
            }
            set
            {
                m_decICP = value;
            }
        }


        public decimal TRIAPercent
        {
            get
            {
                return m_decTRIAPercent;
            }
            set
            {

                m_decTRIAPercent = value;
            }
        }


        /// <summary>
        /// Indicates whether the TRIA has been calculated - public
        /// </summary>
        public decimal TRIA
        {
            get
            {
                return m_decTRIA;
            }
            set
            {

                m_decTRIA = value;
            }
        }

        public int DrareVanCarrierID
        {
            get
            {
                return m_intDrareVanCarrierID;
            }
            set
            {
                m_intDrareVanCarrierID = value;
            }
        }

        /// <summary>
        /// Gets/sets the CA Surplus Lines Tax due - public
        /// </summary>
        public decimal CASurplusLinesTaxDue
        {
            get
            {
                return m_decCASurplusLinesTaxDue;
            }
            set
            {
                m_decCASurplusLinesTaxDue = value;
            }
        }

        /// <summary>
        /// Gets/sets the CA Stamping Fee due - public
        /// </summary>
        public decimal CAStampingFeeDue
        {
            get
            {
                return m_decCAStampingFeeDue;
            }
            set
            {
                m_decCAStampingFeeDue = value;
            }
        }

        private void AssignCommision()
        {
        }

        private void AssignICP()
        {
        }

        /// <summary>
        /// Pass validate -public
        /// </summary>
        public bool PassValidate
        {
            get { return m_boolPassValidate; }
            set { m_boolPassValidate = value; }
        }

        /// <summary>
        /// Gets/sets the filled clsCommodities object for this record - public
        /// </summary>
        public clsCommodities clsCommodities
        {
            get { return m_clsCommodities; }
            set { m_clsCommodities = value; }
        }


        /// <summary>
        /// Gets the validated SequenceID value.
        /// </summary>public
        public int SequenceID
        {
            get { return m_intSequenceID; }
        }

        /// <summary>
        /// Gets the original passed string representation of the SequenceID value.
        /// </summary>public
        public string StringSequenceID
        {
            get { return m_strSequenceID; }
            // Validates the sequence ID as required text of up to 100 characters that must also
            // parse as an integer. The integer is then available through SequenceID.
            set
            {
                string strPropName = "SequenceID";
                bool boolPassValidate = true;
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;
                    // The raw text is stored before any check, so even a rejected sequence ID
                    // becomes the key that this and every later error record carries.
                    m_strSequenceID = value;

                    boolPassValidate = clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true);

                    // Runs even when the length check already failed. TryParse writes 0 into
                    // m_intSequenceID on failure. For example, "0042" gives 42, while "42A" gives
                    // 0 and rejects the record.
                    if (!int.TryParse(strTemp, out m_intSequenceID))
                        boolPassValidate = false;

                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        // This generic message replaces whatever CheckStringRequired wrote, so
                        // length failures and parse failures are reported with the same text.
                        strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the data has been inserted into the database - public
        /// </summary>
        public bool DataInserted
        {
            get
            {
                return m_boolDataInserted;
            }
            set
            {
                m_boolDataInserted = value;
            }
        }

        /// <summary>
        /// PackageMasterID - public
        /// </summary>
        public int PackageMasterID
        {
            get
            {
                return m_intPackageMasterID;
            }
            set
            {
                m_intPackageMasterID = value;
            }
        }

        /// <summary>
        /// Indicates whether the Transaction time offset is valid - public
        /// </summary>
        public string TransactionTimeOffset
        {
            get { return m_strTransactionOffset; }
            // Required offset text of at most five characters, which fits a signed
            // hours-and-minutes value such as -0600. The content itself is not checked as a
            // number.
            set
            {
                string strPropName = "TransactionOffset";                
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 5;
                try
                {
                    string strTemp = value == null ? "" : value;
                    // Only accepted text is stored. A rejected offset leaves the earlier value,
                    // which is null on a fresh object, and the GMT conversion in the constructor
                    // would then receive that null.
                    if (!clsCommonValidate.CheckStringRequired(strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strTransactionOffset = value; 
                }
                catch (Exception ex)
                {



                }
            }
        }


        public string CAGMTOffset
        {
            get { return m_strCAGMTOffset; }
            // Same rule as TransactionTimeOffset: required, at most five characters, and stored
            // only when accepted.
            set
            {
                string strPropName = "CAGMTOffset";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 5;
                try
                {
                    string strTemp = value == null ? "" : value;
                    if (!clsCommonValidate.CheckStringRequired(strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strCAGMTOffset = value;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Indicates whether the transaction time value is valid - public
        /// </summary>
        public string StringTransactionTime
        {
            get { return m_strTransactionTime; }
            set
            {
                string strPropName = "TransactionTime";
                bool boolPassValidate = true;
                // Three accepted layouts. The first is two-two-four digits for the date plus a
                // time; its day and month order is left to DateTime.TryParse under the current
                // culture. The second is four-two-two digits plus a time. The third is the second
                // layout with a six-digit fraction of a second. The hyphens, colons and single
                // white-space character must appear literally, so slashes or a T separator fail.
                var re = new Regex("^\\d{2}-\\d{2}-\\d{4}\\s\\d{2}\\:\\d{2}\\:\\d{2}$");
                var reFormat2 = new Regex(@"^\d{4}-\d{2}-\d{2}\s\d{2}:\d{2}:\d{2}$");
                var reFormat3 = new Regex(@"^\d{4}-\d{2}-\d{2}\s\d{2}:\d{2}:\d{2}\.\d{6}$");
                string strMessage = null;
                string strTemp;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    strTemp = value == null ? "" : value;
                    // The raw text is kept even when it later fails validation. Null is normalised
                    // to empty first.
                    m_strTransactionTime = strTemp;
                    if (m_strTransactionTime != "")
                    {
                        // The format message is set in advance, so both failure paths below report
                        // it without setting it again.
                        strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        if (re.IsMatch(strTemp) || reFormat2.IsMatch(strTemp) || reFormat3.IsMatch(strTemp))
                        {
                            // The pattern checks only shape. TryParse still rejects impossible
                            // values such as month 13, and on failure it leaves
                            // m_dtTransactionTime at DateTime.MinValue.
                            if (!TryParse(m_strTransactionTime, out m_dtTransactionTime))
                                boolPassValidate = false;
                        }
                        else
                            boolPassValidate = false;
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }

                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                    {
                        // This is the only place m_boolTimeValid becomes true. No setter resets
                        // it, so a later rejected assignment does not clear an earlier success.
                        m_boolTimeValid = true;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Transaction Time UTC time - public
        /// </summary>
        public string StringGMTTransactionTime
        {
            get { return m_strGMTTransactionTime; }
            // Required time text with no pattern check; any layout the culture-dependent
            // DateTime.TryParse understands is accepted.
            set
            {

                string strPropName = "GMTTransactionTime";
                bool boolPassValidate = true;
                string strMessage = null;
                string strTemp = value == null ? "" : value;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    // Null and empty both count as missing. The raw text is stored only when it is
                    // non-empty, so a missing value leaves the earlier string in place.
                    if (strTemp != "")
                    {
                        strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        m_strGMTTransactionTime = strTemp;
                        // On failure the out parameter sets m_dtGMTTransactionTime to
                        // DateTime.MinValue, which GMTTransactionTime then returns.
                        if (!TryParse(m_strGMTTransactionTime, out m_dtGMTTransactionTime))
                            boolPassValidate = false;
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";

                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {
                }


            }
        }

        public string StringCAGMTTransactionTime
        {
            get { return m_strCAGMTTransactionTime; }
            // Same rules as StringGMTTransactionTime, plus it derives the date-only value once
            // parsing succeeds.
            set
            {

                string strPropName = "CAGMTTransactionTime";
                bool boolPassValidate = true;
                string strMessage = null;
                string strTemp = value == null ? "" : value;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    if (strTemp != "")
                    {
                        strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        m_strCAGMTTransactionTime = strTemp;
                        if (!TryParse(m_strCAGMTTransactionTime, out m_dtCAGMTTransactionTime))
                            boolPassValidate = false;
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";

                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_dtCAGMTTransactionDate = m_dtCAGMTTransactionTime.Date;
                }
                catch (Exception ex)
                {
                }


            }
        }
        /// <summary>
        /// Transaction Time - public
        /// </summary>
        public DateTime TransactionTime

        {
            get { return m_dtTransactionTime; }
            set
            {
                m_dtTransactionTime = value;
            }

        }

        /// <summary>
        /// Constructor, sets the SequenceID and related properties of this object - 1.0.0.14
        /// </summary>
        public clsITF(string pstrSequenceID, string pstrTransactionID, string pstrTransactionTime, string pstrTransactionTimeOffset, string pstrInsuredAmount, string pstrPackageValue, string pstrAccountID, string pstrCustomerID,
            string pstrFirstName, string pstrMiddleName, string pstrLastName, string pstrCompany, string pstrShipFromState,
            string pstrShipToCountry, string pstrTrackingNumber, string pstrCarrierCode, string pstrTransactionCode, string pstrInsuranceCost,
            string pstrWarningShown, string pstrCASurplusLinesTax, string pstrCAStampingFee, clsCommodities pListofCommodity)
        {
            try
            {
                // Set first so that errors raised by the setters below carry this sequence ID as
                // their key. Moving it later would leave earlier errors keyed by null.
                this.StringSequenceID = pstrSequenceID;
                // Each property assignment below runs its validating setter, so this constructor
                // both fills and validates the record.
                this.TransactionID = pstrTransactionID;
                this.TrackingNumber = pstrTrackingNumber;
                this.TransactionCode = pstrTransactionCode;
                // The comparison is trimmed and case-insensitive. A null code short-circuits
                // through ?. to null, which does not equal POLICY, so it takes the else branch;
                // this also happens when the TransactionCode setter rejected the value and left
                // the field null.
                if (this.TransactionCode?.ToUpper().Trim() == "POLICY")
                {
                    this.StringTransactionTime = pstrTransactionTime;
                    this.TransactionTimeOffset = pstrTransactionTimeOffset;
                }
                else
                {
                    // Non-POLICY records are stamped with the local clock at construction.
                    // GetTransactionTime formats that instant in the four-two-two layout that
                    // StringTransactionTime accepts, and GetGMTOffset takes the Central Standard
                    // Time offset for the same instant, so the time and offset always match.
                    DateTime dtVoidTime = DateTime.Now;
                    this.StringTransactionTime = GetTransactionTime(dtVoidTime);
                    this.TransactionTimeOffset = GetGMTOffset(dtVoidTime);
                    // In this branch the input time and offset are kept as given, without
                    // validation, only inside clsITFVoidTime.
                    this.moclsITFVoidTime = new clsITFVoidTime(pstrTransactionTime, pstrTransactionTimeOffset); //save the Void Transaction Time and offfset
                }
                // A GMT time is derived only if the transaction time parsed. Otherwise
                // StringGMTTransactionTime is never set and its fields keep their defaults.
                if (m_boolTimeValid)
                {
                    // Uses the stored offset field, which is null if TransactionTimeOffset
                    // rejected its input. The resulting string is then parsed and validated by the
                    // StringGMTTransactionTime setter.
                    this.StringGMTTransactionTime = clsUtility.StringGetGMTTime(m_dtTransactionTime, m_strTransactionOffset);
                }
                this.StringInsuredAmount = pstrInsuredAmount;
                this.StringPackageValue = pstrPackageValue;
                this.AccountID = pstrAccountID;
                this.CustomerID = pstrCustomerID;
                this.FirstName = pstrFirstName;
                this.MiddleName = pstrMiddleName;
                this.LastName = pstrLastName;
                this.Company = pstrCompany;
                this.ShipFromState = pstrShipFromState;
                this.ShipToCountry = pstrShipToCountry;
                this.TrackingNumber = pstrTrackingNumber;
                this.CarrierCode = pstrCarrierCode;
                this.StringInsuranceCost = pstrInsuranceCost;
                this.StringWarningShown = pstrWarningShown;
                this.StringCASurplusLinesTax = pstrCASurplusLinesTax;
                this.StringCAStampingFee = pstrCAStampingFee;
                // Assigned straight to the field, so the commodities object is not validated here.
                this.m_clsCommodities = pListofCommodity;


            }
            catch (Exception)
            {
                // The exception is rethrown with its original stack trace, so construction fails
                // as a whole and no record object is returned.
                throw;
            }
        }

        /// <summary>
        /// Builds a zero-padded local timestamp from the given time's parts. D4 pads the year to
        /// four digits and D2 pads the others to two, so month 3 and second 7 become 03 and 07.
        /// Milliseconds are dropped. It returns null only if an exception is caught.
        /// </summary>
        private string GetTransactionTime(DateTime pdtTime)
        {
            int iYear;
            int iMonth;
            int iDay;
            int iHours;
            int iMinutes;
            int iSeconds;
            string strYear;
            string strMonth;
            string strDay;
            string strHour;
            string strMinute;
            string strSecond;
            string strModifiedTime = null;
            try
            {
                iYear = pdtTime.Year;
                iMonth = pdtTime.Month;
                iDay = pdtTime.Day;
                iHours = pdtTime.Hour;
                iMinutes = pdtTime.Minute;
                iSeconds = pdtTime.Second;

                strYear = iYear.ToString("D4");
                strMonth = iMonth.ToString("D2");
                strDay = iDay.ToString("D2");
                strHour = iHours.ToString("D2");
                strMinute = iMinutes.ToString("D2");
                strSecond = iSeconds.ToString("D2");
                // YYYY-MM-DD HH:mm:ss
                strModifiedTime = strYear + "-" + strMonth + "-" + strDay + " " + strHour + ":" + strMinute + ":" + strSecond;
            }
            catch (Exception)
            {
            }
            return strModifiedTime;
        }

        /// <summary>
        /// Gives the Central Standard Time UTC offset for the given instant as a sign plus four
        /// digits, so it fits the five-character limit of TransactionTimeOffset. If the zone cannot
        /// be found, the exception is caught and null is returned.
        /// </summary>
        private string GetGMTOffset(DateTime pdtTime)
        {
            string strOffset = null;
            try
            {
                // TimeSpan text is reduced by removing the colons and keeping the first five
                // characters. For example, -06:00:00 becomes -060000 and then -0600; under
                // daylight saving time, -05:00:00 becomes -0500.
                strOffset = System.TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time").GetUtcOffset(pdtTime).ToString().Replace(":", "").Substring(0, 5);

            }
            catch (Exception)
            {
            }
            return strOffset;
        }


        /// <summary>
        /// Constructor, sets the all values-DrareVan SFTP Tab Deliminated - 1.0.1.0
        /// </summary>
        public clsITF(string pstrTransactionID, DateTime pdtTransactionTime, string pstrTransactionTimeOffset, DateTime pdtGMTTransactionTime, string pstrCAGMTOffset, DateTime pdtCATransactionTime, string pstrInsuredAmount, string pstrPackageValue,
             string pstrCustomerID, string pstrFirstName, string pstrMiddleName, string pstrLastName, decimal pdecPremium, decimal pdecICP, decimal pdecCommision,
            decimal pdecTRIA, decimal pdecRetailPremiumDue, string pstrShipFromState, string pstrShipToCountry, string pstrTrackingNumber, string pstrCarrierCode,
            string pstrTransactionCode, string pstrWarningShown, decimal pdecCASurplusLinesTax, decimal pdecCASurplusLinesTaxDue,
            decimal pdecCAStampingFee, decimal pdecCAStampingFeeDue, clsCommodities pListofCommodity)
        {
            try
            {

                // Still goes through the validating setter, so a bad ID records an error. No
                // sequence ID is set in this constructor, so such errors carry a null key.
                this.TransactionID = pstrTransactionID;
                this.m_dtTransactionTime = pdtTransactionTime;
                // Trim throws on a null offset. The exception reaches the catch below and is
                // rethrown, so the object is not created.
                this.m_strTransactionOffset = pstrTransactionTimeOffset.Trim();
                // The GMT and CA times are copied as given, with no parse, offset check or derived
                // CA date.
                this.m_dtGMTTransactionTime = pdtGMTTransactionTime;
                this.m_strCAGMTOffset = pstrCAGMTOffset;
                this.m_dtCAGMTTransactionTime = pdtCATransactionTime;
                // Package value and insured amount still pass through their string setters. They
                // can record errors and clear the pass flag, just as in the first parameterised
                // constructor.
                this.StringPackageValue = pstrPackageValue;
                this.StringInsuredAmount = pstrInsuredAmount;         
                this.CustomerID = pstrCustomerID;
                this.FirstName = pstrFirstName;
                this.MiddleName = pstrMiddleName;
                this.LastName = pstrLastName;
                this.m_decPremium = pdecPremium;
                this.m_decICP = pdecICP;
                this.m_decCommission = pdecCommision;
                // Written straight to the field, which skips the RetailPremiumDue setter's
                // exact-sum check.
                this.m_decRetailPremiumDue = pdecRetailPremiumDue;
                this.m_decTRIA = pdecTRIA;
                this.ShipFromState = pstrShipFromState;
                this.ShipToCountry = pstrShipToCountry;
                this.TrackingNumber = pstrTrackingNumber;
                this.CarrierCode = pstrCarrierCode;
                this.TransactionCode = pstrTransactionCode;
                // Boolean.Parse accepts only True or False, in any case and with surrounding white
                // space. The YES or NO text that StringWarningShown maps would throw a
                // FormatException here and stop construction.
                this.m_boolWarningShown = Boolean.Parse(pstrWarningShown);
                this.m_decCASurplusLinesTax = pdecCASurplusLinesTax;
                this.m_decCASurplusLinesTaxDue = pdecCASurplusLinesTaxDue;
                this.m_decCAStampingFee = pdecCAStampingFee;
                this.m_decCAStampingFeeDue = pdecCAStampingFeeDue;
                // The CA tax and fee amounts and their due values are all stored without any parse
                // or range check.
                this.m_clsCommodities = pListofCommodity;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Indicates whether the Warning Shown has been set - public
        /// </summary>
        public string StringWarningShown
        {
            get { return m_strWarningShown; }
            // Accepts YES or NO, or True or False, in any letter case. It stores the raw text and
            // the parsed boolean separately.
            set
            {
                string strPropName = "WarningShown";
                bool boolPassValidate = true;
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                string strTemp;
                string strValueConvert = null;
                try
                {
                    strTemp = value == null ? "" : value;
                    // The raw text, including null, is stored before any check, so
                    // StringWarningShown returns exactly what was given.
                    m_strWarningShown = value;

                    boolPassValidate = clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true);

                    // Maps the words to parseable text. For example, "yes" gives "TRUE" and then
                    // true, and "No" gives "FALSE" and then false. Any other text goes to TryParse
                    // unchanged.
                    if (strTemp.ToUpper() == "NO" || strTemp.ToUpper() == "YES")
                    {
                        if (strTemp.ToUpper() == "NO")
                            strValueConvert = "FALSE";
                        if (strTemp.ToUpper() == "YES")
                            strValueConvert = "TRUE";
                    }
                    else
                        strValueConvert = strTemp;
                    
                    // TryParse also accepts true or false in any letter case. Anything else, such
                    // as Y or 1, fails, sets the flag to false, and replaces any length message
                    // with this one.
                    if (!bool.TryParse(strValueConvert, out m_boolWarningShown))
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Value should be True (YEs) or False (No).";
                    }

                    // boolPassValidate can already be false from the length check even when the
                    // text parsed, so an overlong value is still rejected.
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets/sets the TransactionID value after validating the set value.
        /// </summary>public
        public string TransactionID
        {
            get { return m_strTransactionID; }
            // Required text of up to 100 characters. It is stored only when valid, so a rejected
            // ID leaves the earlier value, which is null on a new object.
            set
            {
                string strPropName = "TransactionID";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        // GetCurrentMethod names the setter itself, for example Void
                        // set_TransactionID(System.String), so each error shows which property
                        // rejected the value.
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strTransactionID = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Package value is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>public
        public string StringPackageValue
        {
            get { return m_strPackageValue; }
            // Required package value parsed into PackageValue. Unlike the other amount setters, it
            // has no digit-pattern check and no lower bound.
            set
            {
                string strPropName = "PackageValue";
                Regex re = new Regex(@"^\d+(\.\d{1,2})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    // Null does not equal the empty string, so null goes on to TryParse. TryParse
                    // fails, and the result is the format message rather than the missing-value
                    // message.
                    m_strPackageValue = value;
                    if (m_strPackageValue != "")
                    {
                        // NumberStyles.Number with the invariant culture allows a leading sign,
                        // comma group separators and a dot decimal. For example, "1,250.50" gives
                        // 1250.50 and "-3" gives -3. Zero and negative values are accepted, and
                        // all decimals are kept.
                        if (!decimal.TryParse(m_strPackageValue, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp))
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decPackageValue = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned Package value. Set the StringPackageValue
        /// property to set this value. - public
        /// </summary>
        public decimal PackageValue
        {
            get { return m_decPackageValue; }
        }

        /// <summary>
        /// Indicates whether the Insured Amount is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>
        public string StringInsuredAmount
        {
            get
            {
                return m_strInsuredAmount;
            }

            // Required positive amount with at most two decimals, parsed into InsuredAmount. A
            // rejected value leaves the earlier decimal unchanged.
            set
            {
                string strPropName = "InsuredAmount";
                Regex re = new Regex(@"^\d+(\.\d{1,2})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                bool boolValue = false;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strInsuredAmount = value;
                    // Null and empty both count as missing here, unlike the PackageValue setter.
                    if (!string.IsNullOrEmpty(m_strInsuredAmount))
                    {
                        // The pattern allows only digits with up to two decimals. "25.5" passes;
                        // "25.505", "1,000", "+5", "-5" and ".5" all fail before parsing.
                        if (re.IsMatch(m_strInsuredAmount))
                        {
                            boolValue = decimal.TryParse(m_strInsuredAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp);
                        }
                        else
                        {
                            boolValue = false;
                        }
                        if (!boolValue)
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else if (decTemp > 0)
                        {
                            m_decInsuredAmount = decTemp;
                        }
                        else
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field should be more than 0.";
                        }
                            
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned Insured amount. Set the StringInsuredAmount
        /// property to set this value. - public
        /// </summary>
        public decimal InsuredAmount
        {
            get { return m_decInsuredAmount; }
            // Writes the field with no check at all, unlike StringInsuredAmount, so a caller can
            // set zero or a negative amount this way.
            set { m_decInsuredAmount = value; }
        }

        /// <summary>
        /// Indicates whether the Retail Premium value is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>public
        public string StringRetailPremium
        {
            get
            {
                return m_strRetailPremium;
            }

            // Same pattern and parse as StringInsuredAmount, but with no lower bound: "0.00" is
            // accepted and stored as 0.
            set
            {
                string strPropName = "RetailPremium";
                Regex re = new Regex(@"^\d+(\.\d{1,2})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                bool boolValue = false;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strRetailPremium = value;
                    if (!string.IsNullOrEmpty(m_strRetailPremium))
                    {
                        if (re.IsMatch(m_strRetailPremium))
                        {
                            boolValue = decimal.TryParse(m_strRetailPremium, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp);
                        }
                        else
                        {
                            boolValue = false;
                        }
                        if (!boolValue)
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decRetailPremium = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned Retail Premium. Set the StringRetailPremium
        /// property to set this value. - public
        /// </summary>
        public decimal RetailPremium
        {
            get { return m_decRetailPremium; }
        }

        /// <summary>
        /// Indicates whether the Tax On Retail Commission value is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>public
        public string StringTaxOnRetailCommission
        {
            get
            {
                return m_strTaxOnRetailCommission;
            }

            // Required amount limited to digits with up to two decimals, parsed into
            // TaxOnRetailCommission. Zero is accepted, and a rejected value keeps the earlier
            // decimal.
            set
            {
                string strPropName = "TaxOnRetailCommission";
                Regex re = new Regex(@"^\d+(\.\d{1,2})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                bool boolValue = false;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strTaxOnRetailCommission = value;
                    if (!string.IsNullOrEmpty(m_strTaxOnRetailCommission))
                    {
                        if (re.IsMatch(m_strTaxOnRetailCommission))
                        {
                            boolValue = decimal.TryParse(m_strTaxOnRetailCommission, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp);
                        }
                        else
                        {
                            boolValue = false;
                        }
                        if (!boolValue)
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decTaxOnRetailCommission = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned Tax On Retail Commission. Set the StringTaxOnRetailCommission
        /// property to set this value. - public
        /// </summary>
        public decimal TaxOnRetailCommission
        {
            get { return m_decTaxOnRetailCommission; }
        }

        /// <summary>
        /// Indicates whether the Tax On Insurance ProvisioningM Premium value is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>public
        public string StringTaxOnInsuranceProvisioning
        {
            get
            {
                return m_strTaxOnInsuranceProvisioning;
            }

            // Same checks as StringTaxOnRetailCommission: required, digits with up to two
            // decimals, and zero allowed; the parsed value is exposed as
            // TaxOnInsuranceProvisioning.
            set
            {
                string strPropName = "TaxOnInsuranceProvisioning";
                Regex re = new Regex(@"^\d+(\.\d{1,2})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                bool boolValue = false;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strTaxOnInsuranceProvisioning = value;
                    if (!string.IsNullOrEmpty(m_strTaxOnInsuranceProvisioning))
                    {
                        if (re.IsMatch(m_strTaxOnInsuranceProvisioning))
                        {
                            boolValue = decimal.TryParse(m_strTaxOnInsuranceProvisioning, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp);
                        }
                        else
                        {
                            boolValue = false;
                        }
                        if (!boolValue)
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decTaxOnInsuranceProvisioning = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned Tax On Insurance Provisioning. Set the StringTaxOnInsuranceProvisioning
        /// property to set this value. - public
        /// </summary>
        public decimal TaxOnInsuranceProvisioning
        {
            get { return m_decTaxOnInsuranceProvisioning; }
        }



        /// <summary>
        /// Indicates whether the Insurance Cost value is valid. This does
        /// not include any checking against the Account to ensure
        /// it's the same as the one already set for this Account. 
        /// </summary>public
        public string StringInsuranceCost
        {
            get
            {
                return m_strInsuranceCost;
            }

            // Required insurance cost. Only the TryParse call decides acceptance, with the same
            // number style as PackageValue.
            set
            {
                string strPropName = "InsuranceCost";
                Regex reGreaterThanCAMax = new Regex(@"^\d+(\.\d{1,3})?$");
                Regex reLessThanOrEqualCAMax = new Regex(@"^\d+(\.\d{1,6})?$");
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strInsuranceCost = value;
                    // As with PackageValue, null is not equal to the empty string, so null fails
                    // the parse and gets the format message.
                    if (m_strInsuranceCost != "")
                    {
                        // There is no limit on decimals. For example, "0.123456" is kept at full
                        // precision, and this exact value is one of the three parts that
                        // RetailPremiumDue adds and compares.
                        if (!decimal.TryParse(m_strInsuranceCost, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp))
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decInsuranceCost = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned InsuranceCost. Set the StringInsuranceCost
        /// property to set this value. - public
        /// </summary>
        public decimal InsuranceCost
        {
            get { return m_decInsuranceCost; }
        }

        /// <summary>
        /// Gets/sets the CA Surplus Lines Tax value after validating the set value. - public
        /// </summary>
        public string StringCASurplusLinesTax
        {
            get
            {
                return m_strCASurplusLinesTax;
            }

            // Required CA surplus lines tax amount, parsed like InsuranceCost: sign, group
            // separators and any number of decimals are allowed. This sets the tax amount, not
            // CASurplusLinesTaxDue.
            set
            {
                string strPropName = "CASurplusLinesTax";
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strCASurplusLinesTax = value;
                    if (m_strCASurplusLinesTax != "")
                    {
                        if (!decimal.TryParse(m_strCASurplusLinesTax, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp))
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decCASurplusLinesTax = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned CASurplusLinesTax. Set the StringCASurplusLinesTax
        /// property to set this value. - public
        /// </summary>
        public decimal CASurplusLinesTax
        {
            get { return m_decCASurplusLinesTax; }
        }

        public string StringCAStampingFee
        {
            get
            {
                return m_strCAStampingFee;
            }

            // Required CA stamping fee amount, parsed like InsuranceCost. It sets the fee itself,
            // not CAStampingFeeDue.
            set
            {
                // Error records for this field use the name CASLAStampingFee, not the property
                // name.
                string strPropName = "CASLAStampingFee";
                bool boolPassValidate = true;
                string strMessage = null;
                decimal decTemp = 0;                
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                try
                {
                    m_strCAStampingFee = value;
                    if (m_strCAStampingFee != "")
                    {
                        if (!decimal.TryParse(m_strCAStampingFee, NumberStyles.Number, CultureInfo.InvariantCulture, out decTemp))
                        {
                            boolPassValidate = false;
                            strMessage = strPropName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
                        }
                        else
                        {
                            m_decCAStampingFee = decTemp;
                        }
                    }
                    else
                    {
                        boolPassValidate = false;
                        strMessage = strPropName + "-Required value is missing.";
                    }
                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Gets the assigned CAStampingFee. Set the StringCAStampingFee
        /// property to set this value. - public
        /// </summary>
        public decimal CAStampingFee
        {
            get { return m_decCAStampingFee; }
        }


        /// <summary>
        /// Indicates whether the First name is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string FirstName
        {
            get { return m_strFirstName; }
            // Required first name of up to 100 characters, stored only when it passes.
            set
            {
                string strPropName = "FirstName";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strFirstName = value;
                }
                catch (Exception ex)
                {



                }
            }
        }


        /// <summary>
        /// Indicates whether the Middle name is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string MiddleName
        {
            get { return m_strMiddleName; }
            set
            {
                string strPropName = "MiddleName";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Uses CheckStringValue rather than the CheckStringRequired check that
                    // FirstName uses, with the same 100-character limit. The value is stored only
                    // when it passes.
                    if (!clsCommonValidate.CheckStringValue
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, clsErrorBase.enErrorCode.NotError))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strMiddleName = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Last name is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string LastName
        {
            get { return m_strLastName; }
            set
            {
                string strPropName = "LastName";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Same CheckStringValue check and 100-character limit as MiddleName.
                    if (!clsCommonValidate.CheckStringValue
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, clsErrorBase.enErrorCode.NotError))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strLastName = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Company name is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string Company
        {
            get { return m_strCompany; }
            set
            {
                string strPropName = "Company";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Same CheckStringValue check and 100-character limit as MiddleName.
                    if (!clsCommonValidate.CheckStringValue
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, clsErrorBase.enErrorCode.NotError))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strCompany = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Ship From state is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string ShipFromState
        {
            get { return m_strShipFromState; }
            set
            {
                string strPropName = "ShipFromState";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 2;
                try
                {
                    // Trimmed for the length check only. For example, " TX " is checked as "TX",
                    // which is two characters and within the limit.
                    string strTemp = value == null ? "" : value.Trim();

                    bool boolPassValidate = clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true);

                    // Stored regardless of the check result, and untrimmed. " TX " passes but is
                    // kept with its spaces, and a rejected value is kept as well.
                    m_strShipFromState = value;//1.0.0.5

                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Ship To country is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string ShipToCountry
        {
            get { return m_strShipToCountry; }
            set
            {
                string strPropName = "ShipToCountry";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 2;
                try
                {
                    // No trim here, so " US" counts as three characters against the limit of two.
                    string strTemp = value == null ? "" : value;

                    bool boolPassValidate = clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true);

                    // Like ShipFromState, the value is stored even when the check fails.
                    m_strShipToCountry = value;//1.0.0.5

                    if (!boolPassValidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Tracking number is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string TrackingNumber
        {
            get { return m_strTrackingNumber; }
            set
            {
                string strPropName = "TrackingNumber";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Stored only if it passes. The first parameterised constructor assigns it
                    // twice, so each assignment runs this check and can add its own error entry.
                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strTrackingNumber = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Carrier Coded is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string CarrierCode
        {
            get { return m_strCarrierCode; }
            set
            {
                string strPropName = "CarrierCode";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strCarrierCode = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        /// <summary>
        /// Indicates whether the Transaction Coded is valid and does not exceed
        /// the field length. - public
        /// </summary>
        public string TransactionCode
        {
            get { return m_strTransactionCode; }
            set
            {
                string strPropName = "TransactionCode";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // A rejected code stays null. The first parameterised constructor then treats
                    // the record as not POLICY and stamps it with the current time.
                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strTransactionCode = value;
                }
                catch (Exception ex)
                {



                }
            }
        }

        public string CustomerID
        {
            get { return m_strCustomerID; }
            set
            {
                string strPropName = "CustomerID";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Required customer ID of up to 100 characters, stored only when it passes.
                    if (!clsCommonValidate.CheckStringRequired
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strCustomerID = value;
                }
                catch (Exception ex)
                {



                }
            }
        }
        /// <summary>
        /// Indicates whether the Account ID is valid. This does
        /// not include any checking against the database to ensure
        /// it's unique. 
        /// </summary>public
        public string AccountID
        {
            get
            {
                return m_strAccountID;
            }

            set
            {
                string strPropName = "AccountID";
                string strMessage = null;
                clsErrorBase.enErrorCode enErrorCode = clsErrorBase.enErrorCode.NotError;
                int iMaxLength = 100;
                try
                {
                    string strTemp = value == null ? "" : value;

                    // Uses CheckStringValue, like MiddleName, rather than the required check used
                    // for CustomerID. It is checked only for length and content, not against other
                    // records.
                    if (!clsCommonValidate.CheckStringValue
                                        (strPropName, strTemp, strTemp.Length, iMaxLength, ref strMessage, clsErrorBase.enErrorCode.NotError))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, MessageTypeSource.RecordReject, strMessage, System.Reflection.MethodBase.GetCurrentMethod().ToString(), strPropName, enErrorCode, PrimaryKey, m_strSequenceID);
                    }
                    else
                        m_strAccountID = value;
                }
                catch (Exception ex)
                {



                }
            }
        }
    }
}
