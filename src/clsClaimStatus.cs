/*
 * Holds one claim status entry: a status code from EnStatusCode plus the login ID and name of a
 * user, on top of whatever clsCSF supplies.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    public class clsClaimStatus:clsCSF
    {
        /// <summary>
        /// Codes run from 0 to 24 without gaps. A new instance's StatusCode starts at 0,
        /// CLAIM_RECEIVED, since that is the enum's default.
        /// </summary>
        public enum EnStatusCode
        {
            CLAIM_RECEIVED = 0,
            WAITING_VERIFICATION = 1,
            CLAIM_VERIFIED = 2,
            PROCESSING = 3,
            APPROVED = 4,
            PAYMENT_SENT_ONLINE = 5,
            PAYMENT_SENT_CHECK = 6,
            PAYMENT_ONLINE_FAILED = 7,
            PAYMENT_CHECK_FAILED = 8,
            DENIED_LATE = 9,
            DENIED_EXCLUDED = 10,
            DENIED_BAD_VERIFY = 11,
            DENIED_NO_VERIFY = 12,
            DENIED_NO_LOSS = 13,
            SUSPENDED_NO_VERIFY = 14,
            SUSPENDED_LT30_LOST = 15,
            VOID_SELLER = 16,
            CLOSED_NO_UPDATE = 17,
            REINSTATE_VOID_SELLER = 18,
            PAYMENT_ONLINE_SUCCESSFUL = 19,
            INVESTIGATING = 20,
            CLAIM_ADJUSTMENT_REQUEST = 21,
            CLAIM_ADJUSTMENT_APPROVED = 22,
            CLAIM_ADJUSTMENT_DENIED = 23,
            PROCESSING_MANUAL_OVERRIDE = 24,
        }

        private DateTime mdtStatusChangeDate; 
        private int mintPIPLoginUsersID;
        private string mstrPIPLogin;
        /// <summary>
        /// A public field, not a property, so callers assign it directly and no code runs when it
        /// changes.
        /// </summary>
        public EnStatusCode StatusCode;
        public string PIPLogin 
        { 
            get { return mstrPIPLogin; }
            set { mstrPIPLogin = value; }
        }
        public int PIPLoginUsersID
        {
            get { return mintPIPLoginUsersID; }
            set { mintPIPLoginUsersID = value; }
        }
        public clsClaimStatus()
        {

        }
    }
}
