using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using PIPShared.Error;
using System.Text.RegularExpressions;
using System.Globalization;
using PIPShared.Shared;

namespace SeldaRo
{
    /// <summary>
    /// Fields for each Commodity or Items purchased
    /// </summary>
    public class clsCommodity
    {
        /// <summary>
        /// Every failing setter adds an entry to moListofclsError through this object. The list is
        /// not created here but is passed by ref on each error.
        /// </summary>
        internal clsErrorProcess moclsErrorProcess = new clsErrorProcess();
        public List<clsError> moListofclsError;
        /// <summary>
        /// Starts true. Any failing setter sets it to false, and nothing but the public
        /// PassValidate setter sets it back.
        /// </summary>
        bool m_boolPassValidate = true;

        const string gstrMessageforOverRange = "The value in the field is outside of defined length or range, incorrect data type or improper format.";
        const string gstrMessageRequired = "Required value is missing.";

        /// <summary>
        /// Reported as SequenceID with every error, so it must be set before any validating setter
        /// runs.
        /// </summary>
        int m_intSequenceID;
        string m_strURL;
        string m_strCategoryPath;
        string m_strName;
        string m_strTrackingNumber;
        bool m_boolInserted;
        int m_intCommodityID;
        int m_intCommodityPendingID;
        int m_intRowNumber;
        int m_intQuantity;
        string m_strQuantity;
        int m_intPackageDetailID;
        decimal m_decItemValue;
        string m_strItemValue;
        decimal m_decTotalValue;
        string m_strTotalValue;


        /// <summary>
        /// The primary key of this object
        /// </summary>
        public readonly string PrimaryKey = "RowNumber";

        public string SequenceID
        {
            get { return m_intSequenceID.ToString(); }
        }


        /// <summary>
        /// This field use to provided the item value in decimal type
        /// </summary>
        public decimal ItemValue
        {
            get { return m_decItemValue; }
        }


        /// <summary>
        /// This field use to provided the item total value in decimal type
        /// </summary>
        public decimal TotalValue
        {
            get { return m_decTotalValue; }
        }




        /// <summary>
        /// Provide Indicator whether this Object already save into database
        /// </summary>
        public bool DataInserted
        {
            get { return m_boolInserted; }
            set { m_boolInserted = value; }
        }


        /// <summary>
        /// This field use to get and set the item value provided
        /// </summary>
        public string StringItemValue
        {
            get { return m_strItemValue; }
            set
            {
                string strFieldName = "ItemPrice";
                //This is string validation for ItemPrice. We allow only numeric values with max 2 decimal points. eg: 99.99 or 4.55
                Regex rx = new Regex(@"^\d+(\.\d{1,2})?$");
                bool blnvalidate = true;
                string strMessage = null;
                Decimal itemPrice = 0;
                bool parsedSuccessfully = false;
                // Stays NotError here. It is handed to ErrorBuilder unchanged.
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;

                try
                {
                    // The raw text is stored before validation, so StringItemValue returns even a
                    // rejected input. ItemValue keeps its previous decimal, which is 0 on a new
                    // object.
                    m_strItemValue = value;

                    // For example, "12", "12.5" and "12.50" pass. "12.505", "1,000", "-3", ".5"
                    // and " 12" fail the pattern.
                    if (!string.IsNullOrEmpty(m_strItemValue))
                    {
                        //This is string validation for decimal. We do not allow any special characters except for decimal point. 
                        if (rx.IsMatch(m_strItemValue))
                        {
                            //this value will be true when the input string contains only numbers with optional decimals upto 2 
                            parsedSuccessfully = Decimal.TryParse(m_strItemValue, NumberStyles.Number, CultureInfo.InvariantCulture, out itemPrice);

                        }
                        else
                        {
                            parsedSuccessfully = false;
                        }
                        // Parsing with the invariant culture makes '.' the decimal separator
                        // whatever the server culture is. A digit string too large for decimal
                        // fails here and gets the over-range message.
                        if (!parsedSuccessfully)
                        {
                            blnvalidate = false;
                            strMessage = strFieldName + "-" + gstrMessageforOverRange;
                        }
                        else
                        {
                            m_decItemValue = itemPrice;
                        }
                    }
                    else
                    {
                        blnvalidate = false;
                        strMessage = strFieldName + "-" + gstrMessageRequired;
                    }

                    if (!blnvalidate)
                    {
                        m_boolPassValidate = false;
                        // The message combines the field name and the reason, for example
                        // "ItemPrice-Required value is missing.".
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Validate,
                            strMessage, MethodInfo.GetCurrentMethod().ToString(), strFieldName,
                            enError, PrimaryKey, SequenceID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// This field use to get and set the item total value provided
        /// </summary>
        public string StringTotalValue
        {
            get { return m_strTotalValue; }
            set
            {
                string strFieldName = "ItemTotalValue";
                //This is string validation for TotalPrice. We allow only numeric values with max 2 decimal points. eg: 99.99 or 4.55
                Regex rx = new Regex(@"^\d+(\.\d{1,2})?$");
                bool blnvalidate = true;
                string strMessage = null;
                Decimal totalPrice = 0;
                bool parsedSuccessfully = false;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;

                try
                {
                    // Same rules as StringItemValue: the raw text is kept even when rejected, and
                    // TotalValue changes only on a successful parse.
                    m_strTotalValue = value;

                    if (!string.IsNullOrEmpty(m_strTotalValue))
                    {
                        //This is string validation for decimal. We do not allow any special characters except for decimal point. 
                        if (rx.IsMatch(m_strTotalValue))
                        {
                            //this value will be true when the input string contains only numbers with optional decimals upto 2 
                            parsedSuccessfully = Decimal.TryParse(m_strTotalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out totalPrice);

                        }
                        else
                        {
                            parsedSuccessfully = false;
                        }
                        if (!parsedSuccessfully)
                        {
                            blnvalidate = false;
                            strMessage = strFieldName + "-" + gstrMessageforOverRange;
                        }
                        else
                        {
                            m_decTotalValue = totalPrice;
                        }
                    }
                    else
                    {
                        blnvalidate = false;
                        strMessage = strFieldName + "-" + gstrMessageRequired;
                    }

                    if (!blnvalidate)
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(ref moListofclsError, clsErrorBase.MessageTypeSource.Validate,
                            strMessage, MethodInfo.GetCurrentMethod().ToString(), strFieldName,
                            enError, PrimaryKey, SequenceID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// This field use to provided the quantity in integer type
        /// </summary>
        public int Quantity
        {
            get { return m_intQuantity; }
        }


        /// <summary>
        /// This field use to get and set the packageID of Item/Commodity provided
        /// </summary>
        public int PackageDetailID
        {
            get { return m_intPackageDetailID; }
            set { m_intPackageDetailID = value; }
        }


        /// <summary>
        /// This field use to get and set item quantity provided
        /// </summary>
        public string StringQuantity
        {
            get { return m_strQuantity; }
            set
            {
                string strFieldName = "ItemQuantity";
                bool blnvalidate = true;
                string strMessage = null;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;
                // Length limit for the quantity text. A null input is checked as an empty string.
                int intMaxLength = 100;

                try
                {
                    string strValue;
                    if (value == null)
                        strValue = "";
                    else
                        strValue = value;

                    // Stores the original value, null included, not the empty-string substitute
                    // that gets validated.
                    m_strQuantity = value;

                    blnvalidate = clsCommonValidate.CheckStringRequired(strFieldName, strValue, strValue.Length, intMaxLength, ref strMessage, true);
                    // Parsed with the current culture and default integer style, so a leading sign
                    // or surrounding spaces are accepted. A failed parse sets Quantity to 0.
                    if (!int.TryParse(strValue, out m_intQuantity))
                    {
                        blnvalidate = false;
                    }

                    if (!blnvalidate)
                    {
                        m_boolPassValidate = false;
                        // Always replaces any message from the required check with the over-range
                        // message.
                        strMessage = strFieldName + "-" + gstrMessageforOverRange;

                        moclsErrorProcess.ErrorBuilder(ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            strFieldName, enError, PrimaryKey, SequenceID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// This field use to provided the order of Item/commodities when it's provided
        /// </summary>
        public int RowNumber
        {
            get { return m_intRowNumber; }
            set { m_intRowNumber = value; }
        }


        /// <summary>
        /// This field use to provided the ID of Item/commodities already save in the DrariDex Portal
        /// </summary>
        public int CommodityID
        {
            get { return m_intCommodityID; }
            set { m_intCommodityID = value; }
        }


        /// <summary>
        /// This field use to provided the pending ID of Item/commodities already save in the DrariDex Portal
        /// </summary>
        public int CommodityPendingID
        {
            get { return m_intCommodityPendingID; }
            set { m_intCommodityPendingID = value; }
        }


        /// <summary>
        /// This field use to provided the item ID / URL of the item
        /// </summary>
        public string URL
        {
            get { return m_strURL; }
            set
            {
                string strFieldName = "ItemID";
                string strMessage = null;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;
                string strValue;
                int intMaxLength = 200;
                try
                {
                    if (value == null)
                        strValue = "";
                    else
                        strValue = value;

                    // If the check fails, the previous URL is kept. This overload also reports the
                    // row number.
                    if (!clsCommonValidate.CheckStringRequired(strFieldName, strValue, strValue.Length, intMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(m_intRowNumber, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            strFieldName, enError, PrimaryKey, SequenceID);
                    }
                    else
                    {
                        m_strURL = value;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }


        /// <summary>
        /// This field use to provided the category path of the item
        /// </summary>
        public string CategoryPath
        {
            get { return m_strCategoryPath; }
            set
            {
                string strFieldName = "ItemCategoryPath";
                string strMessage = null;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;
                string strValue;
                int intMaxLength = 1000;
                try
                {
                    if (value == null)
                        strValue = "";
                    else
                        strValue = value;

                    // Uses the optional-value check rather than the required one, with a limit of
                    // 1000 characters.
                    if (!clsCommonValidate.CheckStringValue(strFieldName, strValue, strValue.Length, intMaxLength, ref strMessage, clsErrorBase.enErrorCode.NotError))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(m_intRowNumber, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            strFieldName, enError, PrimaryKey, SequenceID);
                    }
                    else
                    {
                        m_strCategoryPath = value;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }


        /// <summary>
        /// This field use to provided the name of item
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set
            {
                string strFieldName = "ItemName";
                string strMessage = null;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;
                string strValue;
                int intMaxLength = 200;
                try
                {
                    if (value == null)
                        strValue = "";
                    else
                        strValue = value;

                    if (!clsCommonValidate.CheckStringRequired(strFieldName, strValue, strValue.Length, intMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(m_intRowNumber, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            strFieldName, enError, PrimaryKey, SequenceID);
                    }
                    else
                    {
                        m_strName = value;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }


        /// <summary>
        /// This field use to provided the TrackingNumber of Item/Commodity attached to the transaction
        /// </summary>
        public string TrackingNumber
        {
            get { return m_strTrackingNumber; }
            set
            {
                string strFieldName = "TrackingNumber";
                string strMessage = null;
                clsErrorBase.enErrorCode enError = clsErrorBase.enErrorCode.NotError;
                string strValue;
                //In the Database the trackingnumber column-->varchar(32)
                int intMaxLength = 32;
                try
                {
                    if (value == null)
                        strValue = "";
                    else
                        strValue = value;

                    if (!clsCommonValidate.CheckStringRequired(strFieldName, strValue, strValue.Length, intMaxLength, ref strMessage, true))
                    {
                        m_boolPassValidate = false;
                        moclsErrorProcess.ErrorBuilder(m_intRowNumber, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            strFieldName, enError, PrimaryKey, SequenceID);
                    }
                    else
                    {
                        m_strTrackingNumber = value;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Public setter. It is the only way to set the flag back to true after a failed setter.
        /// </summary>
        public bool PassValidate
        {
            get { return m_boolPassValidate; }
            set { m_boolPassValidate = value; }
        }

        /// <summary>
        /// Validates nothing, so PassValidate stays true until a setter fails.
        /// </summary>
        public clsCommodity()
        {
        }

        /// <summary>
        /// This method use to supply the require parameter to the constructor.
        /// </summary>
        public clsCommodity(int pintRowNumber, string pstrTrackingNumber, string pstrURL, string pstrName, string pstrCategoryPath, string pstrQuantity, string pstrItemValue, string pstrTotalValue)
        {
            try
            {
                // The sequence and row number are set first because the validating setters below
                // include them in every error they report.
                m_intSequenceID = pintRowNumber;
                m_intRowNumber = pintRowNumber;
                TrackingNumber = pstrTrackingNumber;
                URL = pstrURL;
                Name = pstrName;
                // Assigned straight to the field, so the category path skips its length check.
                m_strCategoryPath = pstrCategoryPath;
                StringQuantity = pstrQuantity;
                StringItemValue = pstrItemValue;
                StringTotalValue = pstrTotalValue;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Here the sequence ID and row number come from separate arguments and may differ.
        /// </summary>
        public clsCommodity(int pintSequenceID, int pintRowNumber, string pstrName, string pstrItemID, string pstrCategoryPath, string pstrQuantity, string pstrItemValue, string pstrTotalValue)
        {
            try
            {
                m_intSequenceID = pintSequenceID;
                m_intRowNumber = pintRowNumber;
                Name = pstrName;
                URL = pstrItemID; //URL is empty nullable so translate to following field ItemID
                m_strCategoryPath = pstrItemID; //CategoryPath is empty nullable so translate to following field ItemID
                StringQuantity = pstrQuantity;
                StringItemValue = pstrItemValue;
                StringTotalValue = pstrTotalValue;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
