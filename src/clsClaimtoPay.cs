/*
 * Carries one claim payment: claim ID, PBPartClaimID, an optional AdditionalClaimAmountID, payee
 * email, amount and program. Both constructors assign the email through the EmailAddress property,
 * so PassValidate reflects clsUtility.ValidateEmail on the given address from the start. The
 * second constructor also stores a resend ID. Status, success, payout and payment IDs have setters
 * and are filled in after construction. ClaimID, PBPartClaimID, AdditionalClaimAmountID and
 * PaymentAmount stay fixed.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    public class clsClaimtoPay
    {

        #region " Member Variable "
        /// <summary>
        /// Starts true, but the EmailAddress setter overwrites it in either constructor, so this
        /// initial value is never what a caller reads.
        /// </summary>
        private bool mboolPassValidate = true;

        private string mstrPayPalBusinessAccount;
        private string mstrEmailAddress;
        private decimal mdecPaymentAmount;
        private string mstrClaimID;
        private int mintPBPartClaimID;
        private int? mintAdditionalClaimAmountID;
        private int? mintClaimPaymentsID;
        /// <summary>
        /// Stays null until a caller assigns it; no constructor sets it.
        /// </summary>
        private bool? mboolSuccess;
        private int? mintStatusCodeID;
        /// <summary>
        /// Null unless the eight-argument constructor or the setter supplies it.
        /// </summary>
        private int? mintPayPalPaymentResendID;
        private string mstrPaypalBatchStatus;
        private string mstrPayoutItemID;
        private int mintClaimPaymentPayPalID;
        private int mintLoginUserID;
        private string mstrClaimStatusCode;
        private string mstrProgramName;
        private int mintProgramID;
        /// <summary>
        /// Returns the fixed note text, a colon and the claim ID: claim ID C-100 yields "Thank you
        /// for insuring. Reference Claim ID:C-100". A null claim ID gives null. Derived classes may
        /// override it.
        /// </summary>
        public virtual string NotetoRecipient
        {
            get {
                string strNote = null;
                try
                {
                    if (mstrClaimID != null)
                    {
                        strNote =  mstrNote + ":" + mstrClaimID;
                    }
                }
                catch (Exception)
                {

                    throw;
                }
                return strNote;
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so this text is set even though it
        /// is declared below the property that reads it.
        /// </summary>
        private string mstrNote = "Thank you for insuring. Reference Claim ID";
        #endregion

        #region " Constructor "

        /// <summary>
        /// For checking 
        /// </summary>
        /// <param name="pstrClaimID"></param>
        /// <param name="pintPBPartClaimID"></param>
        /// <param name="pintAdditionalClaimAmountID"></param>
        /// <param name="pstrEmailAddress"></param>
        /// <param name="pdecPaymentAmount"></param>
        /// <param name="pintProgramID"></param>
        public clsClaimtoPay(string pstrClaimID,
            int pintPBPartClaimID,
            int? pintAdditionalClaimAmountID,
            string pstrEmailAddress,
            decimal pdecPaymentAmount,
            int pintProgramID,
            string pstrProgramName)
        {
            try
            {
                mstrClaimID = pstrClaimID;
                mintPBPartClaimID = pintPBPartClaimID;
                mintAdditionalClaimAmountID = pintAdditionalClaimAmountID;
                // Goes through the property, not the field, so the email check runs and sets
                // PassValidate.
                EmailAddress = pstrEmailAddress;
                mdecPaymentAmount = pdecPaymentAmount;
                mintProgramID = pintProgramID;
                mstrProgramName = pstrProgramName;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same as the first constructor plus the resend ID, which the first constructor leaves
        /// null.
        /// </summary>
        public clsClaimtoPay(string pstrClaimID,
            int pintPBPartClaimID,
            int? pintAdditionalClaimAmountID,
            string pstrEmailAddress,
            decimal pdecPaymentAmount,
            int pintProgramID,
            string pstrProgramName,
            int? pintPayPalPaymentResendID)
        {
            try
            {
                mstrClaimID = pstrClaimID;
                mintPBPartClaimID = pintPBPartClaimID;
                mintAdditionalClaimAmountID = pintAdditionalClaimAmountID;
                EmailAddress = pstrEmailAddress;
                mdecPaymentAmount = pdecPaymentAmount;
                mintProgramID = pintProgramID;
                mstrProgramName = pstrProgramName;
                mintPayPalPaymentResendID = pintPayPalPaymentResendID;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
        #region " Property "
        /// <summary>
        /// Read-only; it changes only when EmailAddress is set.
        /// </summary>
        public bool PassValidate 
        {
            get { return mboolPassValidate;}
        }

        public string ProgramName
        {
            get { return mstrProgramName; }
            set { mstrProgramName = value; }
        }
        public int ProgramID
        {
            get { return mintProgramID; }
            set { mintProgramID = value; }
        }
        public int LoginUserID
        {
            get { return mintLoginUserID; }
            set { mintLoginUserID = value; }
        }
        public string ClaimStatusCode
        {
            get { return mstrClaimStatusCode; }
            set
            {
                mstrClaimStatusCode =  value;
            }
        }

        public int ClaimPaymentPayPalID
        {
            get { return mintClaimPaymentPayPalID; }
            set { mintClaimPaymentPayPalID = value; }
        }
        public bool? Success
        {
            get { return mboolSuccess; }
            set { mboolSuccess = value; }
        }
        public int PBPartClaimID
        {
            get { return mintPBPartClaimID;}
        }
        public int? StatusCodeID
        {
            get { return mintStatusCodeID; }
            set { mintStatusCodeID = value; }
        }
        public int? PayPalPaymentResendID
        {
            get { return mintPayPalPaymentResendID; }
            set { mintPayPalPaymentResendID = value; }
        }
        public string PayoutItemID
        {
            get { return mstrPayoutItemID;}
            set { mstrPayoutItemID = value;}
        }
        #region " Email Address "
        public string EmailAddress
        {
            get 
            { 
                return mstrEmailAddress; 
            }
            set
            {
                try
                {
                    mstrEmailAddress = value;

                    // clsUtility.ValidateEmail decides validity. A false result sets PassValidate
                    // to false and a true result resets it to true, so setting a corrected address
                    // clears an earlier failure.
                    if (!PIPShared.Shared.clsUtility.ValidateEmail(mstrEmailAddress))
                    {
                        mboolPassValidate = false;
                    }
                    else
                        mboolPassValidate = true;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        
        }

        #endregion

        //Additional Claim Amount ID = Null if payment is from Claim
        public int? AdditionalClaimAmountID
        {
            // Getter only; the value comes solely from the constructor argument.
            get { return mintAdditionalClaimAmountID; } 

        }
        /// <summary>
        /// Stored as given, without rounding.
        /// </summary>
        public decimal PaymentAmount
        {
            get { return mdecPaymentAmount; }
        }
        public int? ClaimPaymentsID
        {
            get { return mintClaimPaymentsID;}
            set { mintClaimPaymentsID = value;}
        }

        public string ClaimID
        {
            get { return mstrClaimID; }
        }

        #endregion


    }
}
