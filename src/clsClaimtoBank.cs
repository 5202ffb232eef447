/*
 * Adds nothing to clsClaimtoPay: the constructor forwards all seven arguments to the matching base
 * constructor. Email validation, PassValidate and the claim-ID note therefore all behave as in the
 * base class.
 */
using PIPShared.Shared;


namespace SeldaRo 
{
    /// <summary>
    /// There is no resend-ID constructor here, so PayPalPaymentResendID stays null unless set
    /// through the property.
    /// </summary>
    public class clsClaimtoBank : clsClaimtoPay
    {
        #region " Constructor "

        /// <summary>
        /// Claim to Pay ACH
        /// </summary>
        /// <param name="pstrClaimID"></param>
        /// <param name="pintPBPartClaimID"></param>
        /// <param name="pintAdditionalClaimAmountID"></param>
        /// <param name="pstrEmailAddress"></param>
        /// <param name="pdecPaymentAmount"></param>
        /// <param name="pintProgramID"></param>
        public clsClaimtoBank(string pstrClaimID,
            int pintPBPartClaimID,
            int? pintAdditionalClaimAmountID,
            string pstrEmailAddress,
            decimal pdecPaymentAmount,
            int pintProgramID,
            string pstrProgramName): 
            base(pstrClaimID,
                pintPBPartClaimID,
                pintAdditionalClaimAmountID,
                pstrEmailAddress,
                pdecPaymentAmount,
                pintProgramID,
                pstrProgramName)
        {
           
        }
        #endregion
    }
   

}
