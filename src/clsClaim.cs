/*
 * Holds one claim to pay, identified by a claim ID and a PBPartClaimID, with an optional
 * AdditionalClaimAmountID, an amount and a list of status records. One constructor takes the claim
 * ID with statuses and leaves the amount at 0, PBPartClaimID at 0 and both nullable IDs null. The
 * other takes the IDs and amount and leaves the status list null.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// This Claim Information to Pay
    /// Can Come from Claim or Reissues
    /// Could be used for Penalty or Additional Expense to Claim
    /// </summary>
    public class clsClaim
    {
        private int mintPBPartClaimID;
        private string mstrClaimID;
        private decimal mdecClaimAmount;

        private List<clsClaimStatus> mlistofClaimStatus;
        /// <summary>
        /// Neither constructor sets this; it stays null until assigned through ClaimPaymentsID.
        /// </summary>
        private int? mintClaimPaymentID;
        private int? mintAdditionalClaimAmountID;
        #region " Property "
        /// <summary>
        /// Stores the raw value with no rounding or sign handling, unlike clsACHClaim.ClaimAmount.
        /// </summary>
        public decimal ClaimAmount
        {
            get { return mdecClaimAmount;}
            set { mdecClaimAmount = value;}
        }
        public string ClaimID
        {
            get { return mstrClaimID; }
        }
        
        public int PBPartClaimID
        {
            get { return mintPBPartClaimID; }
        }

        public int? AdditionalClaimAmountID
        {
            get { return mintAdditionalClaimAmountID; }
        }

        public int? ClaimPaymentsID
        {
            get { return mintClaimPaymentID; }
            set{mintClaimPaymentID = value;}
        }

        public List<clsClaimStatus> ListofClaimStatus
        {
            get { return mlistofClaimStatus;}
            set { mlistofClaimStatus = value;}
        }
        #endregion
        public clsClaim(string pstrClaimID, List<clsClaimStatus>pListofClaim)
        {
            try
            {
                mstrClaimID = pstrClaimID;
                mlistofClaimStatus = pListofClaim;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The amount is kept exactly as given, and ListofClaimStatus stays null until a caller
        /// sets it.
        /// </summary>
        public clsClaim(int pintPBPartClaimID, int? pintableAdditionalClaimAmountID, string pstrClaimID, decimal pdecAmounttoPay)
        {
            try
            {
                mintPBPartClaimID = pintPBPartClaimID;
                mstrClaimID = pstrClaimID;
                mintAdditionalClaimAmountID = pintableAdditionalClaimAmountID;
                mdecClaimAmount = pdecAmounttoPay;
            }
            catch (Exception)
            {

                throw;
            }
        }


    }
}
