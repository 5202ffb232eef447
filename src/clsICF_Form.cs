/*
 * Models a submitted claim form and validates its fields as they are assigned. Data annotation
 * Required attributes carry the messages for a DataAnnotations validator, while the ClaimCode,
 * CustomerID, TrackingNumber and buyer and seller name setters check values immediately through
 * clsCommonValidate.CheckStringRequired with a 100-character limit. A failed check sets
 * FailedValidate, appends an entry to moListofclsError through moclsErrorProcess with the Field
 * ordinal as its row, and leaves the previous value in place. CheckFileExtension reports file
 * problems the same way, checking extension and byte size. Exceptions in the setters are caught
 * and dropped, so they add no error entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.IO;
using PIPShared.Shared;
using PIPShared.Error;

namespace SeldaRo
{
    public class clsICF_Form
    {

        /// <summary>
        /// Ordinals serve as the row numbers in error entries; for example, TrackingNumber is 3 and
        /// SellerFullName is 10, so inserting or reordering members shifts the rows reported for
        /// every later field.
        /// </summary>
        public enum Field
        {
            YourCustomerID,
            YourEmail,
            YourEmailConfirmed,
            TrackingNumber,
            ClaimAmount,
            ClaimCode,
            BuyerFirstName,
            BuyerLastName,
            ClaimFile,
            VerifiedFile,
            SellerFullName
        };

        #region attributes

        /// <summary>
        /// The attribute only takes effect where DataAnnotations validation runs over this object;
        /// the setter itself stores any value, including null, without checks.
        /// </summary>
        [Required(ErrorMessage = "Please Upload a screenshot of your eBay Order Details for this sale. ")]
        public PIPShared.Shared.clsFileUpload ClaimFileUpload
        {
            get
            {
                return moClaimFileUpload;
            }
            set
            {
                moClaimFileUpload = value;
            }
        }


        /// <summary>
        /// As with ClaimFileUpload, the requirement lives only in the attribute, and the setter
        /// stores the value unchecked.
        /// </summary>
        [Required(ErrorMessage = "Please Upload a copy of Buyer's message about the lost or damaged package.")]
        public PIPShared.Shared.clsFileUpload VerifiedFileUpload
        {
            get
            {
                return moVerifiedFileUpload;

            }
            set
            {

                moVerifiedFileUpload = value;

            }
        }
        public string BuyerCustomerID
        {
            get
            {

                return m_strBuyerCustomerID;
            }
            set
            {

                m_strBuyerCustomerID = value;
            }
        }

        #endregion
        /// <summary>
        /// Upload size limit in bytes, 10485760 = 10 × 1024 × 1024; CheckFileExtension rejects only
        /// sizes strictly greater, so a file of exactly this size passes.
        /// </summary>
        internal readonly int gintMaxByteforFileUploaded = 10485760;
        private PIPShared.Shared.clsFileUpload moClaimFileUpload;
        private PIPShared.Shared.clsFileUpload moVerifiedFileUpload;

        private string m_strBuyerCustomerID;
        string m_strThisClaimSourceName = "ClaimForm";

        /// <summary>
        /// Created along with the form and shared by every validating setter and by
        /// CheckFileExtension to append entries to moListofclsError.
        /// </summary>
        internal PIPShared.Error.clsErrorProcess moclsErrorProcess = new PIPShared.Error.clsErrorProcess();
        /// <summary>
        /// Compared against the upper-cased result of Path.GetExtension, so entries need the
        /// leading dot and upper case; "photo.jpg" gives ".JPG" and matches, while "photo.jpeg"
        /// gives ".JPEG" and does not.
        /// </summary>
        private string[] mstAttachmentContentType =  {".JPG", ".GIF", ".PNG", ".PDF"} ;


        /// <summary>
        /// Does nothing; moclsErrorProcess is created by its field initializer, while
        /// moListofclsError and mListofErrorMessage start as null.
        /// </summary>
        public clsICF_Form()
        {


        }

        /// <summary>
        /// Exposes mListofErrorMessage, a list of strings separate from moListofclsError; the
        /// validating setters in this class write only to moListofclsError, so this list returns
        /// null until a caller assigns it.
        /// </summary>
        public List<string> ListofError
        {
            get
            {
                return mListofErrorMessage;
            }
            set
            {
                mListofErrorMessage = value;
            }
        }

        public int? ClaimFilesReceivedID
        {
            get
            {
                return mintClaimFilesReceivedID;

            }
            set
            {
                mintClaimFilesReceivedID = value;

            }
        }
        public int? ClaimVerificationFilesReceivedID
        {
            get
            {
                return mintClaimVerificationFilesReceivedID;

            }
            set
            {
                mintClaimVerificationFilesReceivedID = value;

            }
        }
        public int? PBPartClaimID
        {
            get
            {
                return mintPBPartClaimID;

            }
            set
            {
                mintPBPartClaimID = value;

            }
        }

        public int? ClaimVerificationID
        {
            get
            {
                return mintClaimVerificationID;

            }
            set
            {
                mintClaimVerificationID = value;

            }
        }

        public string ClientIPAddress
        {
            get
            {
                return mstrIPAddress;

            }
            set
            {
                mstrIPAddress = value;

            }
        }


        /// <summary>
        /// Plain DateTime, so before any assignment it reads as DateTime.MinValue; the matching
        /// offset text is kept separately in ShipDateGMTOffset.
        /// </summary>
        public DateTime ShipDate
        {
            get
            {
                return this.m_dtShipDate;

            }
            set
            {
                this.m_dtShipDate = value;

            }
        }

        public decimal? ClaimAmount
        {
            get
            {
                return mdecClaimAmount;
            }
            set
            {
                mdecClaimAmount = value;
            }
        }

        public string TransactionID
        {
            get
            {
                return mstrTransactionID;
            }
            set
            {
                mstrTransactionID = value;
            }
        }

        public string ShipDateGMTOffset
        {
            get
            {
                return m_strShipDateGMTOffset;

            }
            set
            {
                m_strShipDateGMTOffset = value;

            }
        }

        public string VerifiedDateGMTOffset
        {
            get
            {
                return mstrVerifiedDateGMTOffset;

            }
            set
            {
                mstrVerifiedDateGMTOffset = value;

            }
        }

        /// <summary>
        /// Also defaults to DateTime.MinValue; no code here links it to ClaimDateGMTOffset.
        /// </summary>
        public DateTime ClaimDate
        {
            get
            {
                return m_dtClaimDate;
            }
            set
            {
                m_dtClaimDate = value;

            }
        }

        public string ClaimDateGMTOffset
        {
            get
            {
                return this.m_strClaimDateGMTOffset;

            }
            set
            {
                this.m_strClaimDateGMTOffset = value;

            }


        }

        public string ClaimID
        {
            get
            {
                return this.m_strClaimID;

            }
            set
            {
                this.m_strClaimID = value;

            }

        }

        /// <summary>
        /// Each validating setter sets this to true on failure, and none of them sets it back to
        /// false, so after one failed field it stays true until a caller assigns false here.
        /// </summary>
        public bool FailedValidate
        {
            get
            {
                return m_boolFailedValidate;
            }
            set
            {

                m_boolFailedValidate = value;

            }
        }

        public string ProgramName
        {
            get
            {
                return m_strProgramName;
            }
            set
            {

                m_strProgramName = value;
            }
        }

        #region methods

        /// <summary>
        /// Joins the hours and minutes of the span, each formatted with D2, with no separator and
        /// no sign for positive spans. 5 h 30 min gives "0530", while -5 h -30 min gives "-05-30",
        /// because each negative part keeps its own minus sign. Days are ignored, and any exception
        /// yields null.
        /// </summary>
        private string GetOffSet(TimeSpan ptspan)
        {
            string strOffset = null;
            string strMinutes = null;
            try
            {
                string strHrs = String.Format("{0,0:D2}", ptspan.Hours);
                strMinutes = String.Format("{0,0:D2}", ptspan.Minutes);
                strOffset = strHrs + strMinutes;

            }
            catch (Exception ex)
            {

            }

            return strOffset;

        }



        #endregion
        #region variables
        List<PIPShared.Error.clsError> mListofError;
        List<string> mListofErrorMessage;
        /// <summary>
        /// Receives every error entry built in this class; it is passed by ref in each error path,
        /// so ErrorBuilder is able to create or replace the list held here.
        /// </summary>
        public List<PIPShared.Error.clsError> moListofclsError;
        private string m_strClaimUploadedFullFileName;
        private string m_strVerificationUploadedFullFileName;
        private string m_strClaimInitialFile;
        private bool m_boolFailedValidate;
        private string m_strVerificationInitialFile;
        private string m_strClaimCode;
        private string m_strCustomerID;
        private string m_strEmail;
        private string m_strEmailConfirmed;
        private string m_stringEmail;
        private string m_stringEmailConfirmed;
        private string m_strTrackingNumber;
        private string m_strShippingAddress;
        private string m_strBuyerFirstName;
        private string m_strBuyerLastName;
        private DateTime m_dtClaimDate;
        private string m_strClaimDateGMTOffset;
        private string m_strClaimID;
        private string m_strProgramName;
        private string m_strShipDateGMTOffset;
        private DateTime m_dtShipDate;
        private string m_strFile1;
        private string m_strSellerFullName;
        private long m_longCliamFileUploadSize;
        private long m_longVerificationFileUploadSize;
        private string mstrTransactionID;
        private List<SeldaRo.clseBaySendFileAttached> m_listofFileAttached;
        private bool m_boolSignCheck;
        private decimal? mdecClaimAmount;
        private int? mintPBPartClaimID;
        private string mstrVerifiedDateGMTOffset;
        private string mstrIPAddress;
        private int? mintClaimVerificationID;
        private int? mintClaimFilesReceivedID;
        private int? mintClaimVerificationFilesReceivedID;

        #endregion


        [Required(ErrorMessage = "Please Select Claim Type")]
        public string ClaimCode
        {
            get
            {
                return m_strClaimCode;

            }
            set
            {
                // Field label placed in the error entry and passed to CheckStringRequired;
                // lintMaxChar caps the accepted length at 100 characters.
                string pstrFieldName = "Claim Type";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                // Any exception from validation or from building the error is swallowed by the
                // catch below, leaving the field and FailedValidate as they were at that point.
                try
                {
                    string lstrValue;
                    // Null is checked as an empty string so that Length can be read, but on
                    // success value itself is stored, untrimmed, rather than the substituted
                    // string.
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        lstrValue = value;
                    }

                    int lintRow = (int)Field.ClaimCode;


                    // CheckStringRequired reports failure by returning false and hands its message
                    // back through pstrError; the row is the Field ordinal, 5 for ClaimCode.
                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        // MethodInfo.GetCurrentMethod() here is the property setter, so the entry
                        // names set_ClaimCode as its source; m_strClaimCode keeps its old value on
                        // this path.
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strClaimCode = value;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }

        [Required(ErrorMessage = "Please provide Your eBay ID")]
        public string CustomerID
        {
            get
            {
                return m_strCustomerID;

            }
            set
            {
                string pstrFieldName = "Your eBay ID";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                try
                {
                    string lstrValue;
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        lstrValue = value;
                    }

                    int lintRow = (int)Field.YourCustomerID;


                    // Same flow as ClaimCode, with row 0 and the label "Your eBay ID": on failure
                    // the error is recorded and m_strCustomerID keeps its old value, and on
                    // success the untrimmed value is stored.
                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                             pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strCustomerID = value;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }


        /// <summary>
        /// Stored as given with no setter check; EmailConfirm below is likewise stored unchecked,
        /// and neither setter compares the two values.
        /// </summary>
        [Required(ErrorMessage = "Please provide Your Paypal Email Address")]
        public string Email
        {
            get
            {
                return m_strEmail;

            }
            set
            {
                m_strEmail = value;

            }
        }

        [Required(ErrorMessage = "Please provide Your Paypal Email Address Again")]
        public string EmailConfirm
        {
            get
            {
                return m_strEmailConfirmed;

            }
            set
            {
                m_strEmailConfirmed = value;

            }
        }

        [Required(ErrorMessage = "Please provide TrackingNumber")]
        public string TrackingNumber
        {
            get
            {
                return m_strTrackingNumber;

            }
            set
            {
                string pstrFieldName = "TrackingNumber";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                try
                {
                    string lstrValue;
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        lstrValue = value;
                    }

                    int lintRow = (int)Field.TrackingNumber;


                    // Row 3; as in ClaimCode, the accepted value is stored without trimming, so
                    // any surrounding spaces are kept.
                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strTrackingNumber = value;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }




        [Required(ErrorMessage = "Please provide Buyer's First Name")]
        public string BuyerFirstName
        {
            get
            {

                return m_strBuyerFirstName;
            }
            set
            {
                string pstrFieldName = "Buyer's First Name";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                try
                {
                    //get the value and enter it to local variable
                    string lstrValue;
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        // Unlike ClaimCode, the value is trimmed before the check, and the trimmed
                        // text is what gets stored under row 6: "  Ann " is checked as length 3
                        // and saved as "Ann".
                        lstrValue = value.Trim();
                    }

                    int lintRow = (int)Field.BuyerFirstName;


                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strBuyerFirstName = lstrValue;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }


        [Required(ErrorMessage = "Please provide Buyer's Last Name")]
        public string BuyerLastName
        {
            get
            {

                return m_strBuyerLastName;
            }
            set
            {
                string pstrFieldName = "Buyer's Last Name";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                try
                {
                    //get the value and enter it to local variable
                    string lstrValue;
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        lstrValue = value.Trim();
                    }

                    // Row 7; same trim, check and store flow as BuyerFirstName.
                    int lintRow = (int)Field.BuyerLastName;


                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strBuyerLastName = lstrValue;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }

        

        [Required(ErrorMessage = "Please provide Your Name")]
        public string SellerFullName
        {
            get
            {
                return m_strSellerFullName;

            }
            set
            {
                string pstrFieldName = "Your Name";
                string pstrError = null;
                int lintMaxChar = 100;
                clsErrorBase.enErrorCode lenumErrorCode = clsErrorBase.enErrorCode.Required;

                try
                {
                    //get the value and enter it to local variable
                    string lstrValue;
                    if (value == null)
                    {
                        lstrValue = "";
                    }
                    else
                    {
                        lstrValue = value.Trim();
                    }

                    // Row 10, the last Field member; trimmed like the buyer names, so the
                    // 100-character limit applies to the trimmed text.
                    int lintRow = (int)Field.SellerFullName;


                    if (!clsCommonValidate.CheckStringRequired(pstrFieldName, lstrValue, lstrValue.Length, lintMaxChar, ref pstrError))
                    {
                        m_boolFailedValidate = true;
                        moclsErrorProcess.ErrorBuilder(lintRow, ref moListofclsError, PIPShared.Error.clsErrorBase.MessageTypeSource.Client, pstrError, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, lenumErrorCode);

                    }
                    else
                    {

                        m_strSellerFullName = lstrValue;
                    }



                }
                catch (Exception ex)
                {

                }
            }
        }

        #region methods       
        /// <summary>
        /// Returns true only when the name is non-empty, its extension is in
        /// mstAttachmentContentType, and plongFileSize is neither 0 nor above
        /// gintMaxByteforFileUploaded. Each failed rule adds its own entry to moListofclsError
        /// under pintRow, so one file can produce an extension entry plus one size entry. It does
        /// not touch FailedValidate, so callers must act on the return value.
        /// </summary>
        private bool CheckFileExtension(string pstrFileName, int pintRow, string pstrFieldName, long plongFileSize = 0)
        {
            bool blnChecked = false;
            string strResult = null;
            string strFileExtension = null;
            try
            {
                //check if there are attachments
                if(pstrFileName != "")
                {

                    // Reached only for a non-empty name; an empty one skips every check and
                    // returns false with no error entry. A null name passes that test,
                    // Path.GetExtension(null) returns null, and ToUpper then throws, which lands
                    // in the catch below.
                    strFileExtension = Path.GetExtension(pstrFileName).ToUpper();
                    foreach (var contenttype in this.mstAttachmentContentType)
                    {
                        if (strFileExtension == contenttype)
                        {
                            blnChecked = true;
                            break;
                        }
                    }

                    // An extension failure does not stop processing, so the size checks still run
                    // and may add a second entry.
                    if (!blnChecked)
                    {

                        strResult = pstrFieldName + "-Attachment format does not belong to .jpg, .gif, .png, or .pdf files.";

                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            PIPShared.Error.clsErrorBase.MessageTypeSource.Client, strResult, MethodInfo.GetCurrentMethod().ToString(),
                                pstrFieldName, clsErrorBase.enErrorCode.FileWrongFormat);
                    }




                    // Strict comparison: 10485760 bytes passes, 10485761 fails.
                    if (plongFileSize > gintMaxByteforFileUploaded)
                    {
                        blnChecked = false;
                        strResult = pstrFieldName + "- Size of the file should be less than " + gintMaxByteforFileUploaded + " bytes.";

                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            PIPShared.Error.clsErrorBase.MessageTypeSource.Client, strResult, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, clsErrorBase.enErrorCode.NumberExceedMaxValue);




                    }

                    // The default argument is 0, so a caller that omits the size always gets this
                    // error; it reuses the NumberExceedMaxValue code of the oversize check.
                    if(plongFileSize == 0)
                    {
                        blnChecked = false;
                        strResult = pstrFieldName + "- There is no content in the file.";

                        moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                            PIPShared.Error.clsErrorBase.MessageTypeSource.Client, strResult, MethodInfo.GetCurrentMethod().ToString(),
                            pstrFieldName, clsErrorBase.enErrorCode.NumberExceedMaxValue);

                    }


                }

                
            }
            catch (Exception ex)
            {
                // The exception is recorded with the Exception message source and the
                // FileWrongFormat code. Every statement that can throw runs while blnChecked is
                // false, so an exception always makes the method return false.
                moclsErrorProcess.ErrorBuilder(pintRow, ref moListofclsError,
                    PIPShared.Error.clsErrorBase.MessageTypeSource.Exception, ex.Message, MethodInfo.GetCurrentMethod().ToString(),
                    pstrFieldName, clsErrorBase.enErrorCode.FileWrongFormat);

            }
            return blnChecked;


        }


        #endregion

    }
}
