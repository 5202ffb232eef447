/*
 * Holds a program's ID, name and invoice reference. ID and name can be changed after construction,
 * but the invoice reference has no setter and is written only by the constructor.
 */
namespace SeldaRo
{
    // Program info
    public class clsDrariDexIntProgram
    {
        #region private

        private int mintProgramID;
        private string mstrProgramName;
        private string mstrInvoiceReference;

        #endregion

        #region DrariDexProperties
        public int ProgramID
        {
            get
            {
                return this.mintProgramID;
            }
            set
            {
                this.mintProgramID = value;
            }
        }
        public string ProgramName
        {
            get
            {
                return this.mstrProgramName;
            }
            set
            {
                this.mstrProgramName = value;
            }
        }

        /// <summary>
        /// Read-only, so a caller that needs a different invoice reference must build a new
        /// instance.
        /// </summary>
        public string InvoiceReference
        {
            get
            {
                return this.mstrInvoiceReference;
            }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Stores the arguments as given without any checks, so a null name or invoice reference
        /// stays null.
        /// </summary>
        public clsDrariDexIntProgram(int pintProgramID, string pstrProgramName, string pstrInvoiceReference)
        {
            mintProgramID = pintProgramID;
            mstrProgramName = pstrProgramName;
            mstrInvoiceReference = pstrInvoiceReference;
        }
        #endregion


    }
}
