using System;
using System.Collections.Generic;
using System.Reflection;
using PIPShared.Error;
using PIPShared.Shared;

namespace SeldaRo
{
    /// <summary>
    /// Object which contains information based on eBay claim or verification
    /// </summary>
    public class clsICF
    {
        /// <summary>
        /// Holds the data of one claim or verification row. Validation errors from
        /// CheckFileExtension are added to moListofclsError, keyed by the row number the caller
        /// passes.
        /// </summary>
        internal clsVCF m_loclsVCF;
        /// <summary>
        /// The upload limit is 1024 * 1024 * 10 = 10,485,760 bytes. CheckFileExtension rejects only
        /// sizes strictly greater than this, so a file of exactly this size passes.
        /// </summary>
        internal readonly int gintMaxByteforFileUploaded = 1024 * 1024 * 10;
        internal int m_intClaimFilesReceivedID;
        internal string m_strClaimFile;
        /// <summary>
        /// Defaults to empty rather than null, so the getter returns "" until a value is set. The
        /// same holds for the buyer name, email and ID fields below.
        /// </summary>
        internal string m_strTrackingNumber = "";
        internal string m_strTransactionID;
        internal string m_strClaimID;
        List<clsITF> mListofITF;
        internal DateTime m_dtClaimDate;
        internal string m_strClaimDateGMTOffset;
        internal DateTime m_dtShipDate;
        internal string m_strShipDateGMTOffset;
        internal string m_strShipDate;
        internal string m_strClaimCode;
        internal Decimal m_decClaimAmount;
        internal string m_strClaimAmount;
        readonly string m_strClaimFileType = "Claim Submission";
        readonly string m_strVerificationFileType = "Claim Verify";
        internal string m_strCustomerID;
        internal bool m_boolFailedValidate;
        internal string m_strEmail;
        internal string m_strEmailConfirmed;
        /// <summary>
        /// Starts true. Nothing in this class sets it false, and PassValidate exposes no setter.
        /// </summary>
        bool m_boolPassValidate = true;
        bool m_boolSignCheck;
        internal string m_strBuyerCustomerID = "";
        bool m_boolDataInserted;
        internal string m_strBuyerFirstName = "";
        internal string m_strBuyerMiddleName = "";
        internal string m_strBuyerLastName = "";
        internal string m_strBuyerEmail = "";
        internal int m_intVerificationFilesReceivedID;
        /// <summary>
        /// Fixed to "Seller". VerificationType has no setter, so this is the only value it returns.
        /// </summary>
        internal string m_strVerificationType = "Seller";
        internal string m_strReasonDetail;
        internal DateTime m_dtVerifiedDate;
        internal string m_strVerifiedDate;
        internal string m_strVerifiedDateGMTOffset;
        internal string m_strVerifiedFile;
        internal long m_longCliamFileUploadSize;
        internal long m_longVerificationFileUploadSize;
        internal clsErrorProcess moclsErrorProcess = new clsErrorProcess();
        public List<clsError> moListofclsError;
        readonly string m_strMessageforOverRange = "The value in the field is outside of defined length or range, incorrect data type or improper format.";
        /// <summary>
        /// Extensions are compared after ToUpper, so entries must stay upper case with the leading
        /// dot. Any extension not listed here is rejected, ".JPEG" included.
        /// </summary>
        private string[] mstAttachmentContentType = new string[] { ".JPG", ".GIF", ".PNG", ".PDF" };
        int m_intClaimReceivedID;
        int m_intPBPartClaimID;
        int m_intClaimVerificationID;


        /// <summary>
        /// This field use to get and set the field from eBay
        /// </summary>
        public List<clsITF> ListofITF
        {
            get { return mListofITF; }
            set { mListofITF = value; }
        }


        /// <summary>
        /// This field use to identify the record has been passed validation
        /// </summary>
        public bool PassValidate
        {
            get { return m_boolPassValidate; }
        }

        /// <summary>
        /// Returns the fixed label "Claim Submission". It cannot be set.
        /// </summary>
        public string ClaimFileType
        {
            get { return m_strClaimFileType; }
        }

        /// <summary>
        /// This field use to provided the type of the attached file which is claim verification doc
        /// </summary>
        public string VerificationFileType
        {
            get { return m_strVerificationFileType; }
        }

        /// <summary>
        /// This field use to get and set the verification date
        /// </summary>
        public virtual DateTime VerifiedDate
        {
            get { return m_dtVerifiedDate; }
            set { m_dtVerifiedDate = value; }
        }


        /// <summary>
        /// This field use to get and set the difference between GMT time
        /// </summary>
        public virtual string VerifiedDateGMTOffset
        {
            get { return m_strVerifiedDateGMTOffset; }
            set { m_strVerifiedDateGMTOffset = value; }
        }


        /// <summary>
        /// This field use to get and set the attachment for claim
        /// </summary>
        public virtual string ClaimFile
        {
            get { return m_strClaimFile; }
            set { m_strClaimFile = value; }
        }

        /// <summary>
        /// This field use to get and set the verification attachment for claim
        /// </summary>
        public virtual string VerifiedFile
        {
            get { return m_strVerifiedFile; }
            set { m_strVerifiedFile = value; }
        }

        /// <summary>
        /// This field use to get and set the primary key value of VCF table
        /// </summary>
        public virtual int VerificationFilesReceivedID
        {
            get { return m_intVerificationFilesReceivedID; }
            set { m_intVerificationFilesReceivedID = value; }
        }

        /// <summary>
        /// This field use to get and set the customer id / user ID
        /// </summary>
        public virtual string BuyerCustomerID
        {
            get { return m_strBuyerCustomerID; }
            set { m_strBuyerCustomerID = value; }
        }


        /// <summary>
        /// This field use to provided the verification type for the claim verification
        /// </summary>
        public virtual string VerificationType
        {
            get { return m_strVerificationType; }
        }

        /// <summary>
        /// This field use to get and set user first name 
        /// </summary>
        public virtual string BuyerFirstName
        {
            get { return m_strBuyerFirstName; }
            set { m_strBuyerFirstName = value; }
        }

        /// <summary>
        /// This field use to get and set user middle name
        /// </summary>
        public virtual string BuyerMiddleName
        {
            get { return m_strBuyerMiddleName; }
            set { m_strBuyerMiddleName = value; }
        }

        /// <summary>
        /// This field use to get and set user last name
        /// </summary>
        public virtual string BuyerLastName
        {
            get { return m_strBuyerLastName; }
            set { m_strBuyerLastName = value; }
        }

        /// <summary>
        /// This field use to get and set user email
        /// </summary>
        public virtual string BuyerEmail
        {
            get { return m_strBuyerEmail; }
            set { m_strBuyerEmail = value; }
        }

        /// <summary>
        /// This field use to get and set the detail for claim
        /// </summary>
        public virtual string ReasonDetail
        {
            get { return m_strReasonDetail; }
            set { m_strReasonDetail = value; }
        }

        /// <summary>
        /// The field use to specify that the packaging has been received or not
        /// </summary>
        public bool SignCheck
        {
            get { return m_boolSignCheck; }
            set { m_boolSignCheck = value; }
        }

        /// <summary>
        /// This field use to get and set the attachment file size for claim file
        /// </summary>
        public virtual long CliamFileUploadSize
        {
            get { return m_longCliamFileUploadSize; }
            set { m_longCliamFileUploadSize = value; }
        }


        /// <summary>
        /// This field use to get and set the attachment file size for verification file
        /// </summary>
        public virtual long VerificationFileUploadSize
        {
            get { return m_longVerificationFileUploadSize; }
            set { m_longVerificationFileUploadSize = value; }
        }


        /// <summary>
        /// This field use to get and set the string type for claim amount
        /// </summary>
        public virtual string StringClaimAmount
        {
            get { return m_strClaimAmount; }
            set { m_strClaimAmount = value; }
        }

        /// <summary>
        /// This field use to get and set the customer ID
        /// </summary>
        public virtual string CustomerID
        {
            get { return m_strCustomerID; }
            set { m_strCustomerID = value; }
        }

        /// <summary>
        /// This field use to get and set the decimal type for claim amount
        /// </summary>
        public virtual decimal ClaimAmount
        {
            get { return m_decClaimAmount; }
            set { m_decClaimAmount = value; }
        }


        /// <summary>
        /// This field use to get and set the user email
        /// </summary>
        public virtual string Email
        {
            get { return m_strEmail; }
            set { m_strEmail = value; }
        }

        /// <summary>
        /// This field use to get and set the user email confirmation
        /// </summary>
        public virtual string EmailConfirm
        {
            get { return m_strEmailConfirmed; }
            set { m_strEmailConfirmed = value; }
        }

        /// <summary>
        /// This field use to get and set the transaction ID
        /// </summary>
        public virtual string TransactionID
        {
            get { return m_strTransactionID; }
            set { m_strTransactionID = value; }
        }

        /// <summary>
        /// This field use to get and set the tracking number
        /// </summary>
        public virtual string TrackingNumber
        {
            get { return m_strTrackingNumber; }
            set { m_strTrackingNumber = value; }
        }

        /// <summary>
        /// This field use to get and set the primary ID for the claim received
        /// </summary>
        public virtual int PBPartClaimID
        {
            get { return m_intPBPartClaimID; }
            set { m_intPBPartClaimID = value; }
        }

        /// <summary>
        /// This field use to get and set the primary ID for the claim verification
        /// </summary>
        public virtual int ClaimVerificationID
        {
            get { return m_intClaimVerificationID; }
            set { m_intClaimVerificationID = value; }
        }


        /// <summary>
        /// This field use to get and set the claim date
        /// </summary>
        public virtual DateTime ClaimDate
        {
            get { return m_dtClaimDate; }
            set { m_dtClaimDate = value; }
        }


        /// <summary>
        /// This field use to get and set the difference between GMT time
        /// </summary>
        public virtual string ClaimDateGMTOffset
        {
            get { return m_strClaimDateGMTOffset; }
            set { m_strClaimDateGMTOffset = value; }
        }


        /// <summary>
        /// This field use to get and set the ship date
        /// </summary>
        public virtual DateTime ShipDate
        {
            get { return m_dtShipDate; }
            set { m_dtShipDate = value; }
        }


        /// <summary>
        /// This field use to get and set the difference between GMT time
        /// </summary>
        public virtual string ShipDateGMTOffset
        {
            get { return m_strShipDateGMTOffset; }
            set { m_strShipDateGMTOffset = value; }
        }


        /// <summary>
        /// This field use to get and set the primary key value of CF table
        /// </summary>
        public virtual int ClaimFilesReceivedID
        {
            get { return m_intClaimFilesReceivedID; }
            set { m_intClaimFilesReceivedID = value; }
        }


        /// <summary>
        /// This field use to get and set the claim code
        /// </summary>
        public virtual string ClaimCode
        {
            get { return m_strClaimCode; }
            set { m_strClaimCode = value; }
        }


        /// <summary>
        /// This field use to get and set the cliam ID
        /// </summary>
        public virtual string ClaimID
        {
            get { return m_strClaimID; }
            set { m_strClaimID = value; }
        }

        /// <summary>
        /// This method use to get the extension of the attached file path \ file name and should be checked with the valid extension.
        /// </summary>
        /// <param name="pstrFileName"></param>
        /// <param name="pintRow"></param>
        /// <param name="pstrFieldName"></param>
        /// <param name="plongFileSize"></param>
        /// <returns></returns>
        public bool CheckFileExtension(string pstrFileName, int pintRow, string pstrFieldName, long plongFileSize = 0)
        {
            bool blnFormat = false; string strMessage = null; string strUploadFileExtension = null;
            //Check the attachment file extension
            try
            {
                // An empty name returns false with no error logged. A null name does not equal "",
                // so it enters this branch. Path.GetExtension(null) returns null, ToUpper then
                // throws, and the catch logs an exception error and returns false.
                if (!(pstrFileName == ""))
                {
                    // GetExtension includes the dot and returns "" for a name without one, so a
                    // name with no extension never matches.
                    strUploadFileExtension = System.IO.Path.GetExtension(pstrFileName).ToUpper();
                    foreach (string strFileExtension in mstAttachmentContentType)
                    {
                        if (strUploadFileExtension == strFileExtension)
                        {
                            blnFormat = true;
                            break;
                        }
                    }
                    // The checks do not stop at the first failure. One call can log a format error
                    // and a size error for the same file.
                    if (blnFormat == false)
                    {
                        strMessage = pstrFieldName + "-Attachment format does not belong to .jpg, .gif, .png, or .pdf files.";
                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, clsErrorBase.enErrorCode.WrongFormat, null, null);
                    }
                    // The comparison is strict, so the limit itself is allowed.
                    if (plongFileSize > gintMaxByteforFileUploaded)
                    {
                        blnFormat = false;
                        strMessage = pstrFieldName + "- Size of the file should be less than " + gintMaxByteforFileUploaded + " bytes.";
                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, clsErrorBase.enErrorCode.NoValue, null, null);
                    }
                    // The size parameter defaults to 0, so a caller that omits it always gets this
                    // error, even for an accepted extension. A negative size passes both size
                    // checks and leaves the extension result unchanged.
                    if (plongFileSize == 0)
                    {
                        blnFormat = false;
                        strMessage = pstrFieldName + "- There is no content in the file.";
                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            clsErrorBase.MessageTypeSource.Validate, strMessage, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, clsErrorBase.enErrorCode.NoValue, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is recorded as an error of type Exception with code WrongFormat,
                // and the method returns false.
                moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                    clsErrorBase.MessageTypeSource.Exception, ex.Message, MethodInfo.GetCurrentMethod().ToString(),
                    pstrFieldName, clsErrorBase.enErrorCode.WrongFormat, null, null);
            }
            // Returns true only when the extension is listed and the size is neither 0 nor above
            // the limit.
            return blnFormat;
        }

        /// <summary>
        /// this field use to identify  the fields of the eBay file whether any fields failed validate or not
        /// </summary>
        public bool FailedValidate
        {
            // Kept separately from PassValidate. Nothing in this class reads or writes this flag
            // other than this property.
            get { return m_boolFailedValidate; }
            set { m_boolFailedValidate = value; }
        }


        /// <summary>
        /// this field use to get and set the ship date in string type
        /// </summary>
        public virtual string StringShipDate
        {
            get { return m_strShipDate; }
            set { m_strShipDate = value; }
        }

        /// <summary>
        /// FileClaim and FileVerification are auto-properties, separate from m_strClaimFile and
        /// m_strVerifiedFile.
        /// </summary>
        public virtual string FileClaim { get; set; }
        public virtual string FileVerification { get; set; }
    }
}
