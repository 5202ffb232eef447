/*
 * Groups a list of clsACHClaim records with a total amount and a record count supplied by the
 * caller, as data sent to a file. The ClaimTotal setter splits the total into the same sign,
 * dollars and two-digit cents parts as clsACHClaim, with '-' for zero or more and '+' for
 * negative. The two enums give numeric sizes per field for a total line and a detail line. File
 * name, locations and IDs are set by callers after construction.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// Data Sent to file.
    /// </summary>
    public class clsACHClaimFile : Object
    {
        /// <summary>
        /// RecordIndicator and TransactionDollars share the value 9, so Enum.ToString or GetName on
        /// a value of 9 cannot be relied on to return a particular one of those names.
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
        /// The eleven members add up to 252. SourceRoutingNumber, DestinationRoutingNumber and
        /// TransactionDollars all equal 9, so name lookup from a value has the same ambiguity as in
        /// Total.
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
        /// Nine characters, the same count as Total.RecordIndicator; readonly, so it cannot change
        /// after construction.
        /// </summary>
        private readonly string mstrRecordIndicator = "999999999";

        private string mstrEmpty = "";
        private List<clsACHClaim> mListofACHClaim;
        private int mintTransactionDollar;
        private int mintTransactionCents;
        private char mcharTransactionSign;
        private string mstrTransactionCents;

        private int mintACHClaimFileID;
        private DateTime mdtStartDate;
        private DateTime mdtEndDate;

        private string mstrFileName;
        private string mstrFileinProcessLocation;
        private string mstrFileinCompletedLocation;
        
        /// <summary>
        /// Taken as given by the constructor, not counted from the claim list, so it can differ
        /// from ListofACHClaim.Count.
        /// </summary>
        private int mintTotalCount;
        private decimal mdecAbsAmount;
         
        private decimal mdecClaimTotal;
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
        public string FileinCompletedLocation
        {
            get { return mstrFileinCompletedLocation; }
            set { mstrFileinCompletedLocation = value; }
        }
        public int ACHClaimFileID
        {
            get { return mintACHClaimFileID; }
            set { mintACHClaimFileID = value; }
        }
        public List<clsACHClaim> ListofACHClaim
        {
            get { return mListofACHClaim; }
            set { mListofACHClaim = value;  }
        }
        
        public int TotalCount
        {
            get { return mintTotalCount; }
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
        public decimal ClaimTotal
        {
            get { return mdecClaimTotal; }
            set
            {
                mdecClaimTotal = value;
                try
                {
                    if (mdecClaimTotal >= 0)
                    {
                        mcharTransactionSign = '-';
                    }
                    else
                    {
                        mcharTransactionSign = '+';
                    }
                    mdecAbsAmount = Math.Abs(mdecClaimTotal);
                    mintTransactionDollar = (int)mdecAbsAmount;
                    // Cents are truncated: a total of 250.756 gives dollars 250 and cents 75,
                    // shown as "75". A total of 3.05 gives "05".
                    mintTransactionCents = (int)((mdecAbsAmount - mintTransactionDollar) * 100);
                    mstrTransactionCents = mintTransactionCents.ToString().PadLeft(2, '0');

                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public clsACHClaimFile(
            List<clsACHClaim> pListofACHClaim, 
            decimal pdecClaimTotal,
            int pintTotalCount)
        {
            try
            {
                // The total is assigned through the property so the setter derives the sign,
                // dollar and cent parts. It is passed in rather than summed from the claim list.
                ClaimTotal = pdecClaimTotal;
                mintTotalCount = pintTotalCount;
                mListofACHClaim = pListofACHClaim;

            }
            catch (Exception)
            {

                throw;
            }
        }
    }

}
