/*
 * Extends clsClaimtoPay with fields filled in around a PayPal payout: batch ID, status code, an
 * error record and a fixed currency code. Both constructors forward straight to the matching base
 * constructors, so email validation behaves as in the base class. clsClaimtoPayPalError holds one
 * error's name, link and message for a ClaimPaymentPayPalID, fixed at construction.
 */
using PIPShared.Shared;


namespace SeldaRo 
{
    public class clsClaimtoPayPal : clsClaimtoPay
    {
        /// <summary>
        /// Has no setter, so every instance reports "USD".
        /// </summary>
        private string mstrCurrencyCode = "USD";
        private clsClaimtoPayPalError mClaimtoPayPalError;
        /// <summary>
        /// Separate from the base class's ClaimStatusCode and StatusCodeID; setting one does not
        /// change the others.
        /// </summary>
        private string mstrStatusCode;

        private string mstrPayoutBatchID;
        #region " Public "
        public clsClaimtoPayPalError ClaimtoPayPalError 
        { 
            get { return mClaimtoPayPalError; }
            set { mClaimtoPayPalError=value; }
            
        }

        public string PayoutBatchID
        {
            get { return mstrPayoutBatchID; }
            set { mstrPayoutBatchID = value; }
        }
        public string StatusCode
        {
            get { return mstrStatusCode; }
            set { mstrStatusCode = value; }
        }

        public string CurrencyCode 
        { 
            get {return mstrCurrencyCode;}
        }

        /// <summary>
        /// This class needs its own copy of the note text because the base class field of the same
        /// name is private and not visible here.
        /// </summary>
        private string mstrNote = "Thank you for insuring. Reference Claim ID";
        public override string NotetoRecipient
        {
            get
            {
                string strNote = null;
                try
                {
                    // Reads the claim ID through the public ClaimID property, since the base field
                    // is private. The result matches the base version as long as both note strings
                    // are the same.
                    if (ClaimID != null)
                    {
                        strNote = mstrNote + ":" + ClaimID;
                    }
                }
                catch (Exception)
                {

                    throw;
                }
                return strNote;
            }
        }


        #endregion
        #region " Constructor "

        /// <summary>
        /// Claim to Pay
        /// </summary>
        /// <param name="pstrClaimID"></param>
        /// <param name="pintPBPartClaimID"></param>
        /// <param name="pintAdditionalClaimAmountID"></param>
        /// <param name="pstrEmailAddress"></param>
        /// <param name="pdecPaymentAmount"></param>
        /// <param name="pintProgramID"></param>
        public clsClaimtoPayPal(string pstrClaimID,
            int pintPBPartClaimID,
            int? pintAdditionalClaimAmountID,
            string pstrEmailAddress,
            decimal pdecPaymentAmount,
            int pintProgramID,
            string pstrProgramName):base(
                pstrClaimID,pintPBPartClaimID,
                pintAdditionalClaimAmountID,
                pstrEmailAddress,
                pdecPaymentAmount,
                pintProgramID,
                pstrProgramName)
        {
        }

        /// <summary>
        /// Passes the resend ID through to the base, which stores it in PayPalPaymentResendID; the
        /// seven-argument constructor leaves it null.
        /// </summary>
        public clsClaimtoPayPal(string pstrClaimID,
            int pintPBPartClaimID,
            int? pintAdditionalClaimAmountID,
            string pstrEmailAddress,
            decimal pdecPaymentAmount,
            int pintProgramID,
            string pstrProgramName,
            int? pintPayPalPaymentResendID)
            : base(
                pstrClaimID, pintPBPartClaimID,
                pintAdditionalClaimAmountID,
                pstrEmailAddress,
                pdecPaymentAmount,
                pintProgramID,
                pstrProgramName,
                pintPayPalPaymentResendID)
        {
        }

        #endregion
    }

    /// <summary>
    /// All four values are set once in the constructor and have getters only.
    /// </summary>
    public class clsClaimtoPayPalError
    {
        private int mintClaimPaymentPayPalID;
        private string  mstrErrorName ;
        private string  mstrInformationLink;
        private string  mstrErrorMessage;
        #region " Property "
        public int ClaimPaymentPayPalID 
        { 
            get { return mintClaimPaymentPayPalID; }
        }
        public string ErrorName
        {
            get { return mstrErrorName;}
        }
        public string InformationLink
        {
            get { return mstrInformationLink;}
        }
        public string ErrorMessage
        {
            get { return mstrErrorMessage;}
        }
        
        #endregion
        #region " Constructor "
        /// <summary>
        /// No checks are made; null strings are stored as given.
        /// </summary>
        public clsClaimtoPayPalError(int  pintClaimPaymentPayPalID,
             string  pstrErrorName , 
             string  pstrInformationLink,
             string  pstrErrorMessage )
        {
            mintClaimPaymentPayPalID = pintClaimPaymentPayPalID;
            mstrErrorName = pstrErrorName;
            mstrInformationLink = pstrInformationLink;
            mstrErrorMessage = pstrErrorMessage;
        }

        #endregion
    }
}
