/*
 * Collects the clsACHInvoice records for one file together with a start date, an end date and an
 * invoice total supplied by the caller. The constructor routes that total through InvoiceTotal,
 * which splits it into sign, whole dollars and two-digit cents, with '+' for zero or more as in
 * clsACHInvoice. It then sums the premium due and the file totals from the invoice list. File
 * name, locations and IDs are set by callers afterwards, and the enums give per-field sizes for a
 * total line and a detail line.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// Data Sent to file.
    /// </summary>
    public class clsACHInvoiceFile : Object
    {
        /// <summary>
        /// RecordIndicator and TransactionDollars are both 9, so converting 9 back to a name is
        /// ambiguous.
        /// </summary>
        public enum Total
        {
            RecordIndicator = 9,
            Empty = 209,
            TransactionDollars = 9,
            TransactionCents=2,
            TransactionSign=1
        }
        /// <summary>
        /// Eleven members totalling 252; the two routing numbers and TransactionDollars all equal
        /// 9.
        /// </summary>
        public enum Details
        {
            SourceRoutingNumber = 9,
            SourceAccountNumber = 50,
            SourceAccountName = 50,
            DestinationRoutingNumber = 9,
            DestinationAccountNumber = 50,
            DestinationAccountName = 50,
            TransactionDollars = 9,
            TransactionCents=2,
            TransactionSign=1,
            ReferenceNumber = 14,
            Date = 8
        }

        /// <summary>
        /// Nine characters, matching Total.RecordIndicator.
        /// </summary>
        private readonly string mstrRecordIndicator = "999999999";

        private string mstrEmpty = "";
        private List<clsACHInvoice>mListofACHInvoice;
        private int mintTransactionDollar;
        private int mintTransactionCents;
        private char mcharTransactionSign;
        private string mstrTransactionCents;

        private int mintACHInvoiceFileID;
        private DateTime mdtStartDate;
        private DateTime mdtEndDate;

        private string mstrFileName;
        private string mstrFileinProcessLocation;
        private string mstrCompletedLocation;
        private decimal mdecPremiumDueCustomer;
        private decimal mdecFileTotal;
        private decimal mdecAbsAmount;
         
        /// <summary>
        /// Set from a constructor argument, so it need not equal the sum of the invoices'
        /// InvoiceAmount values.
        /// </summary>
        private decimal mdecInvoiceTotal;
        private int mintACHFileID;
        #region " Public "
        public string Empty
        {
            get { return mstrEmpty; }
        }
        public string FileName
        {
            get { return mstrFileName; }
            set { mstrFileName = value;  }
        }
        public string FileinProcessLocation
        {
            get { return mstrFileinProcessLocation; }
            set { mstrFileinProcessLocation = value; }
        }
        public string CompletedLocation
        {
            get { return mstrCompletedLocation; }
            set { mstrCompletedLocation = value; }
        }
        public int ACHInvoiceFileID
        {
            get { return mintACHInvoiceFileID; }
            set { mintACHInvoiceFileID = value; }
        }
        /// <summary>
        /// StartDate and EndDate have no setters, so they keep the values given to the constructor.
        /// </summary>
        public DateTime StartDate
        {
            get { return mdtStartDate; }
        }
        public DateTime EndDate
        {
            get { return mdtEndDate; }
        }


        public List<clsACHInvoice> ListofACHInvoice
        {
            get { return mListofACHInvoice; }
            set { mListofACHInvoice = value;  }
        }
        public char TransactionSign
        {
            get { return mcharTransactionSign; }
        }
        public int TransactionDollar
        {
            get { return mintTransactionDollar; }
        }
        public string TransactionCents
        {
            get { return mstrTransactionCents; }
        }

        public int ACHFileID
        {
            get { return mintACHFileID; }
            set { mintACHFileID = value; }
        }
        public string RecordIndicator
        {
            get { return mstrRecordIndicator; }
        }
        #endregion
        public decimal AbsAmount
        {
            get { return mdecAbsAmount; }
        }
        public decimal FileTotal { get { return mdecFileTotal; } }
        public decimal PremiumDueCustomer 
        {
            get { return mdecPremiumDueCustomer; }
        }
        public decimal InvoiceTotal 
        {
            get { return mdecInvoiceTotal; }
            set 
            {
                mdecInvoiceTotal = value;
                try
                {
                    if (mdecInvoiceTotal >= 0)
                    {
                        mcharTransactionSign = '+';
                    }
                    else
                    {
                        mcharTransactionSign = '-';
                    }
                    mdecAbsAmount = Math.Abs(mdecInvoiceTotal);
                    mintTransactionDollar = (int)mdecAbsAmount;
                    // Truncates: 1200.999 gives 1200 dollars and 99 cents.
                    mintTransactionCents = (int)((mdecAbsAmount - mintTransactionDollar) * 100);
                    mstrTransactionCents = mintTransactionCents.ToString().PadLeft(2, '0');

                }
                catch(Exception)
                {
                    throw; 
                }
            }
        }

        public clsACHInvoiceFile( 
            DateTime pdtStartDate, DateTime pdtEndDate,decimal pdecInvoiceTotal, 
            List<clsACHInvoice> pListofACHInvoice)
        {
            try
            {
                mdtStartDate = pdtStartDate;
                mdtEndDate = pdtEndDate;
                // Assigned through the property so the sign and split fields are filled.
                InvoiceTotal = pdecInvoiceTotal;
                mListofACHInvoice =pListofACHInvoice;

                // Sum on a null list throws ArgumentNullException, which the catch rethrows. An
                // empty list gives 0 for both sums.
                mdecPremiumDueCustomer = pListofACHInvoice.Sum(a => a.PremiumDueCustomer);

                // Each invoice's FileTotal is the booked total exactly as passed in, without
                // rounding, so this sum can carry more than two decimal places.
                mdecFileTotal = pListofACHInvoice.Sum(a => a.FileTotal);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }

}
