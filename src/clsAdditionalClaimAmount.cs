/*
 * Records an extra amount entered against a claim, together with the user who entered it. The
 * longer constructor also takes the PBPartClaimID, the entry date and an optional paid date. The
 * shorter one sets only claim ID, amount and user, leaving PBPartClaimID at 0 and DateEntered at
 * DateTime.MinValue.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    public class clsAdditionalClaimAmount
    {
        private int mintAdditionalClaimAmountID;
        private int mintPBPartClaimID;
        /// <summary>
        /// No constructor sets this, so it stays null.
        /// </summary>
        private int? mintClaimPaymentsID;
        private decimal mdecAmount;
        private int mintLoginUserID;
        private string mstrLoginUser;
        private string mstrTransactionID;
        private decimal mdecAmountPaidorbePaid;
        private string mstrClaimID;
        private DateTime mdtDateEntered;
        /// <summary>
        /// Holds whatever the longer constructor was given; the shorter constructor leaves it null.
        /// </summary>
        private DateTime? mdtClaimPaid;

        public string ClaimID
        {
            get { return mstrClaimID; }
        }
        /// <summary>
        /// Neither constructor sets this ID; it is filled only through this setter.
        /// </summary>
        public int AdditionalClaimAmountID
        {
            get { return mintAdditionalClaimAmountID; }
            set { mintAdditionalClaimAmountID = value; }
        }
        public int PBPartClaimID
        {
            get { return mintPBPartClaimID; }
        }
        public int? ClaimPaymentsID
        {
            get { return mintClaimPaymentsID; }
        }
        public DateTime DateEntered
        {
            get { return mdtDateEntered; }
        }
        public DateTime? ClaimPaid
        {
            get { return mdtClaimPaid; }
        }
        public clsAdditionalClaimAmount(
            int pintPBPartClaimID,
            string pstrClaimID,
            decimal pdecAmount,
            int pintLoginUserID,
            DateTime pdtDateEntered,
            DateTime? pdtClaimPaid)
        {
            try
            {
                mintPBPartClaimID = pintPBPartClaimID;
                mstrClaimID = pstrClaimID;
                mdecAmount = pdecAmount;
                LoginUserID = pintLoginUserID;
                mdtDateEntered = pdtDateEntered;
                mdtClaimPaid = pdtClaimPaid;
            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// Leaves AdditionalClaimAmountID at 0 and the paid date null, along with the other
        /// defaults described above.
        /// </summary>
        public clsAdditionalClaimAmount(
            string pstrClaimID,
            decimal pdecAmount,
            int pintLoginUserID)
        {
            try
            {
                mstrClaimID = pstrClaimID;
                mdecAmount = pdecAmount;
                LoginUserID = pintLoginUserID;
            }
            catch (Exception)
            {

                throw;
            }

        }
        public decimal Amount
        {
            get { return mdecAmount; }
            set
            {

            }
        }
        /// <summary>
        /// The constructors assign through this property, and the public setter lets callers change
        /// the user after construction.
        /// </summary>
        public int LoginUserID
        {
            get { return mintLoginUserID; }
            set { mintLoginUserID = value; }
        }
        public string LoginUser
        {
            get { return mstrLoginUser; }
        }

    }
}
