/*
 * Builds one ACH invoice line for a program from a booked file total and a premium due from the
 * customer. The constructor records both amounts and derives a received amount rounded to cents,
 * keeping the rounding leftover as unapplied. It then sets InvoiceAmount to their sum, which
 * computes the sign, dollars and cents parts. Finally it stamps the date and a premium transaction
 * code. The date step reads the program name, so the name must already be assigned.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// This is the individual invoice 
    /// </summary>
    public class clsACHInvoice : Object
    {
        private decimal mdecInvoiceAmount;
        private string mstrProgramName;

        private List<clsFileSummary> mListofFileSummary;

        private int mintTransactionDollars;
        private int mintTransactionCents;
        private string mstrTransactionCents;
        private char mcharTransactionSign;

        private string mstrReference;
        private string mstrDate;
        private DateTime mdtDate;
        private string mstrCode;
        private int intProgramID;
        private decimal mdecAbsAmount;

        private decimal mdecPremiumDueCustomer;
        private decimal mdecFileTotal;
        private int mintPremiumReceivedID;
        private decimal mdecPremiumReceivedACHAmount;

        private decimal mdecUnApplied;
        private string mstrPremiumTransactionCode;

        private clsACHAccount mclsACHAccount;
        #region " Public "
        public string ProgramName
        {
            get { return mstrProgramName; }
        }
        public List<clsFileSummary> ListofFileSummary
        {
            get { return mListofFileSummary; }
            set { mListofFileSummary = value; }
        }
        public int PremiumReceivedID
        {
            get { return mintPremiumReceivedID; }
            set { mintPremiumReceivedID = value; }
        }

        #endregion
        #region "Premium Receivd "
        public decimal PremiumDueCustomer 
        { 
            get { return mdecPremiumDueCustomer;}  
        }

       

        public decimal PremiumReceivedACHAmount
        {
            get { return mdecPremiumReceivedACHAmount; }
        }
        public decimal PremiumReceivedBookedTotal
        {
            get { return mdecFileTotal; }
        }
        public decimal PremiumReceivedUnapplied
        {
            get { return mdecUnApplied; }
        }

        public string PremiumTransactionCode
        {
            get { return mstrPremiumTransactionCode; }
        }

        #endregion

        public decimal FileTotal
        {
            get { return mdecFileTotal; } 
        }
        public clsACHAccount ACHAccount 
        { 
            get {return mclsACHAccount;}
            set { mclsACHAccount = value;  }
        }
        public int TransactionDollars 
        {
            get { return mintTransactionDollars; }
        }
        public string TransactionCents
        {
            get { return mstrTransactionCents; }
        }
        public char TransactionSign
        {
            get { return mcharTransactionSign; }
        }
        public string ACHDate
        {
            get { return mstrDate; }
        }
        #region " Private "
        /// <summary>
        /// Requires a non-null program name, since ToUpper is called on it before any other step.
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
                    // For this one program name, compared in upper case, the date moves forward
                    // one day. The shifted date is used for both the ACH date and the transaction
                    // code.
                    if (mstrProgramName.ToUpper() == "EBAYSEND")
                    {
                        mdtDate = mdtDate.AddDays(1d);
                    }
                    mstrDate = mdtDate.ToString("MMddyyy");
                    // The code is a fourteen-digit timestamp from year to second, followed by the
                    // program name as given.
                    mstrPremiumTransactionCode = mdtDate.ToString("yyyyMMddHHmmss") + mstrProgramName;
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
        public decimal InvoiceAmount
        {
            get { return mdecInvoiceAmount; }
            set 
            {
                try
                {
                    // Math.Round's default banker's rounding applies, so 10.125 becomes 10.12 and
                    // 10.135 becomes 10.14.
                    mdecInvoiceAmount = Math.Round(value,2);
                    // Here zero and positive amounts get '+' and negatives get '-', the reverse of
                    // clsACHClaim.
                    if (mdecInvoiceAmount >= 0)
                    {
                        mcharTransactionSign = '+';
                    }
                    else
                    {
                        mcharTransactionSign = '-';
                    }
                    mdecAbsAmount = Math.Abs(mdecInvoiceAmount);
                    mintTransactionDollars = (int)mdecAbsAmount;
                    // After rounding, the cents step is exact: 45.67 gives dollars 45 and cents
                    // 67. Magnitudes above int.MaxValue make the int cast throw OverflowException.
                    mintTransactionCents = (int)((mdecAbsAmount - mintTransactionDollars) * 100);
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
        public clsACHInvoice  (string pstrProgramName, 
            clsACHAccount pACHAccount,  
            List<clsFileSummary> pListofFile,
            decimal  pdecPremiumDueCustomer,
            decimal  pdecFileTotal)
        {
            mstrProgramName = pstrProgramName;
            mclsACHAccount = pACHAccount;

            //Premium Due form Customer
            mdecPremiumDueCustomer = pdecPremiumDueCustomer;

            mdecFileTotal = pdecFileTotal;
            mListofFileSummary = pListofFile;
            
            //Round Premium Revieved
            mdecPremiumReceivedACHAmount = Math.Round(mdecFileTotal,2);
            // The difference is what rounding removed. A file total of 10.006 gives a received
            // amount of 10.01 and unapplied of 0.004; a total already in whole cents gives 0.
            mdecUnApplied = mdecPremiumReceivedACHAmount - mdecFileTotal;

            //Add premium due from Customer
            InvoiceAmount = pdecFileTotal + pdecPremiumDueCustomer;

            // Runs last because the setter reads mstrProgramName, which is assigned at the top of
            // the constructor.
            InvoiceDate = DateTime.Now;
            
        }


    }
}
