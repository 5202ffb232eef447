/*
 * Records one file's summary: package master ID, code, received date, file total, premium due to
 * the customer and program ID. The constructor sets all of them together, and each stays settable
 * afterwards through its public auto-property.
 */
using System;

namespace SeldaRo
{
    public class clsFileSummary
    {
        public int PackageMasterID { get; set; }
        public string Code { get; set; }
        public DateTime DateReceived { get; set; }
        public decimal FileTotal { get; set; }
        public decimal PremiumDueCustomer { get; set; }
        public int ProgramID { get; set; }

        /// <summary>
        /// Constructor to set the values of the file summary
        /// </summary>
        /// <param name="pintPackageMasterID"></param>
        /// <param name="pstrCode"></param>
        /// <param name="pdtDateReceived"></param>
        /// <param name="pdecFileTotal"></param>
        /// <param name="pdecPremiumDueCustomer"></param>
        /// <param name="pintProgramID"></param>
        public clsFileSummary(int pintPackageMasterID, string pstrCode, DateTime pdtDateReceived,
            decimal pdecFileTotal, decimal pdecPremiumDueCustomer, int pintProgramID)
        {
            // The catch rethrows with a bare throw, so any exception raised while assigning keeps
            // its original stack trace.
            try
            {
                PackageMasterID = pintPackageMasterID;
                Code = pstrCode;
                DateReceived = pdtDateReceived;
                FileTotal = pdecFileTotal;
                PremiumDueCustomer = pdecPremiumDueCustomer;
                ProgramID = pintProgramID;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
