/*
 * Holds one pairing of a source and a destination bank account, each with a routing number, an
 * account number and a name, plus a reference string. The constructor sets all seven values once.
 * They are exposed only through getter-only properties, so an instance does not change after
 * construction.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// This Sender or Receiver Account of ACH Credit and Debit
    /// </summary>
    public class clsACHAccount
    {
        private string mstrSourceRoutingNumber;
        private string mstrDestinationRoutingNumber;
        private string mstrSourceAccountNumber;
        private string mstrDestinationAccountNumber;
        private string mstrSourceAccountName;
        private string mstrDestinationAccountName;
        private string mstrReference;
        #region " Property "

        public string SourceRoutingNumber 
        {
            get { return mstrSourceRoutingNumber;} 
        }
        public string DestinationRoutingNumber 
        {
            get { return mstrDestinationRoutingNumber;} 
        }
        public string SourceAccountNumber 
        {
            get { return mstrSourceAccountNumber; }
        }
        public string Reference
        {
            get { return mstrReference; }
        }

        public string DestinationAccountNumber
        {
            get { return mstrDestinationAccountNumber; }
        }

        public string SourceAccountName 
        {
            get { return mstrSourceAccountName; }
        }

        public string DestinationAccountName
        {
            get { return mstrDestinationAccountName;}
        }
        #endregion
        /// <summary>
        /// All seven parameters are strings, so arguments passed in the wrong order still compile.
        /// The order is source routing, source account and source name, then the same three for the
        /// destination, then the reference.
        /// </summary>
        public clsACHAccount(string pstrSourceRoutingNumber, 
            string pstrSourceAccountNumber, 
            string pstrSourceAccountName,
            string pstrDestinationRoutingNumber, 
            string pstrDestinationAccountNumber,
            string pstrDestinationAccountName, 
            string pstrReference)
        {
            // Only plain field assignments happen here, and the catch rethrows unchanged, so
            // construction behaves as if there were no try block.
            try
            {
                mstrSourceRoutingNumber = pstrSourceRoutingNumber;
                mstrSourceAccountNumber = pstrSourceAccountNumber;
                mstrSourceAccountName = pstrSourceAccountName;
                mstrDestinationRoutingNumber = pstrDestinationRoutingNumber;
                mstrDestinationAccountNumber = pstrDestinationAccountNumber;
                mstrDestinationAccountName = pstrDestinationAccountName;
                mstrReference = pstrReference;
            }
            catch (Exception)
            {

                throw;
            }

        }
    }
}
