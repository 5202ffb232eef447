/*
 * Represents one ACH claim payment: a program name, the account pair the money moves between, the
 * claims it covers and the amount to pay. Setting ClaimAmount splits the amount into a sign
 * character, whole dollars and a two-digit cents string. The constructor stamps the current time
 * as an MMddyyy date string. Callers read TransactionSign, TransactionDollars, TransactionCents
 * and ACHDate as ready-made text parts.
 */
using PIPShared.Shared;


namespace SeldaRo 
{
    /// <summary>
    /// This is the individual claim requesting to pay
    /// </summary>
    public class clsACHClaim: Object 
    {
        private decimal mdecClaimAmount;
        private string mstrProgramName;

        private List<clsClaim> mListofClaim;

        private int mintTransactionDollars;
        private int mintTransactionCents;
        private string mstrTransactionCents;
        private char mcharTransactionSign;

        private string mstrReference;
        private string mstrDate;
        private DateTime mdtDate;
        private decimal mdecAbsAmount;

        private clsACHAccount mclsACHAccount;
        #region " Properties "
        public int TransactionDollars 
        {
            get { return mintTransactionDollars; }
        }
        public string TransactionCents
        {
            get { return mstrTransactionCents; }
        }
        public string ProgramName
        {
            get { return mstrProgramName; }
        }
        public char TransactionSign
        {
            get { return mcharTransactionSign; }
        }
        public string ACHDate
        {
            get { return mstrDate; }
        }
        public clsACHAccount ACHAccount 
        { 
            get {return mclsACHAccount;}
            set { mclsACHAccount = value;  }
        }
        public List<clsClaim>ListofClaim
        {
            get { return mListofClaim; } 
            set { mListofClaim = value; }
        }
        #endregion
        #region " Private "
        /// <summary>
        /// Setting the date also refreshes its text form. "MMddyyy" writes the year with at least
        /// three digits, so any year from 1000 on gives month, day and a four-digit year, eight
        /// characters in all.
        /// </summary>
        private DateTime InvoiceDate
        {
            get 
            { 
                return mdtDate; 
            }
            set
            { 
                try
                {
                    mdtDate = value;
                    mstrDate = mdtDate.ToString("MMddyyy");
                }
                catch(Exception)
                {
                    throw;
                }
            }
        
        }
        #endregion
        public decimal AbsAmount 
        { 
            get { return mdecAbsAmount; } 
        }
        public decimal ClaimAmount
        {
            get { return mdecClaimAmount; }
            set 
            {
                mdecClaimAmount = value;
                try
                {
                    // Zero and positive amounts get '-' and negative amounts get '+'.
                    // clsACHInvoice uses the opposite mapping.
                    if (mdecClaimAmount >= 0)
                    {
                        mcharTransactionSign = '-';
                    }
                    else
                    {
                        mcharTransactionSign = '+';
                    }
                    mdecAbsAmount = Math.Abs(mdecClaimAmount);
                    mintTransactionDollars = (int)mdecAbsAmount;
                    // Cents are truncated, not rounded: 12.349 gives dollars 12 and cents 34.9
                    // cast to 34. A negative amount such as -12.5 gives sign '+', dollars 12 and
                    // cents 50. The int cast throws OverflowException for magnitudes above
                    // int.MaxValue, and the catch rethrows it.
                    mintTransactionCents = (int)((mdecAbsAmount - mintTransactionDollars) * 100);
                    // PadLeft keeps cents at two characters, so 7 cents becomes "07".
                    mstrTransactionCents = mintTransactionCents.ToString().PadLeft(2, '0');

                }
                catch(Exception)
                {
                    throw; 
                }
            }
        }
        /// <summary>
        /// Decimal always positive
        /// </summary>
        public clsACHClaim(string pstrProgramName, 
            clsACHAccount pACHAccount,  
            List<clsClaim> pListofClaim,
            decimal pdecClaimAmountToPay)
        {
            try
            {
                mstrProgramName = pstrProgramName;
                mclsACHAccount = pACHAccount;
                mListofClaim = pListofClaim;

                // Assigning through the property rather than the field runs the setter, so the
                // sign, dollar and cent fields are filled before the object is used.
                ClaimAmount = pdecClaimAmountToPay;

                InvoiceDate = DateTime.Now;

            }
            catch (Exception)
            {

                throw;
            }
        }

    }
}
