using System;
using System.Collections.Generic;
using PIPShared.Error;
using System.Reflection;
using PIPShared.Shared;


namespace SeldaRo
{
    /// <summary>
    /// Holds the ITF rows of one received file and the totals CalculateTotal derives for one
    /// package. Every total and count reads zero until CalculateTotal has run.
    /// </summary>
    public class clsITFMaster
    {
        /// <summary>
        /// Passed by ref to ErrorBuilder when CalculateTotal catches an exception.
        /// </summary>
        public List<clsError> moListofclsError;
        List<clsITF> m_ListofITF;
        #region fields
        private bool m_boolErrorOccured;
        internal int m_intFileReceivedID;
        private int m_intPackageMasterID;
        private decimal mdecCommisionRate;
        private decimal mdecPolicyInsuredAmount;
        private decimal mdecPolicyPackageValue;
        private decimal mdecPolicyInsuranceCost;
        private decimal mdecPolicyICP;
        private decimal mdecPolicyCommission;
        private decimal mdecPolicyRetailPremium;
        private decimal mdecPolicyRetailPremiumDue;
        private decimal mdecPolicyInsuranceProvisioning;
        private decimal mdecPolicyTaxOnRetailCommission;
        private decimal mdecPolicyTaxOnInsuranceProvisioning;
        private decimal mdecPolicyCASurplusLinesTax;
        private decimal mdecPolicyCASurplusLinesTaxDue;
        private decimal mdecPolicyCAStampingFee;
        private decimal mdecPolicyCAStampingFeeDue;
        private int mintPolicyCount;

        //for void package
        private decimal mdecVoidInsuredAmount;
        private decimal mdecVoidPackageValue;
        private decimal mdecVoidInsuranceCost;
        private decimal mdecVoidICP;
        private decimal mdecVoidCommission;
        private decimal mdecVoidRetailPremium;
        private decimal mdecVoidRetailPremiumDue;
        private decimal mdecVoidTaxOnRetailCommission;
        private decimal mdecVoidInsuranceProvisioning;
        private decimal mdecVoidTaxOnInsuranceProvisioning;
        private decimal mdecVoidCASurplusLinesTax;
        private decimal mdecVoidCASurplusLinesTaxDue;
        private decimal mdecVoidCAStampingFee;
        private decimal mdecVoidCAStampingFeeDue;
        private int mintVoidCount;
        #endregion
        #region properties
        /// <summary>
        /// The value is nullable but starts at 0 from the field initializer, so it reads null only
        /// after null has been assigned.
        /// </summary>
        public int? ProgramID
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

        public bool ErrorOccured
        {
            get
            {
                return m_boolErrorOccured;
            }
            set
            {
                m_boolErrorOccured = value;
            }
        }

        private DateTime mdtCA;
        /// <summary>
        /// Fixed at construction and has no setter.
        /// </summary>
        public DateTime CADate
        {
            get
            {
                return mdtCA;
            }

        }

        public decimal PolicyInsuranceProvisioning
        {
            get
            {
                return mdecPolicyInsuranceProvisioning;
            }
        }

        public decimal VoidInsuranceProvisioning
        {
            get
            {
                return mdecVoidInsuranceProvisioning;
            }
        }
        public decimal PolicyICP
        {
            get
            {
                return mdecPolicyICP;
            }
        }
        public decimal PolicyCommission
        {
            get
            {
                return mdecPolicyCommission;
            }
        }
        public decimal VoidICP
        {
            get
            {
                return mdecVoidICP;
            }
        }
        public decimal VoidCommission
        {
            get
            {
                return mdecVoidCommission;
            }
        }
        public decimal CommisionRate
        {
            get
            {
                return mdecCommisionRate;
            }
        }
        public decimal PolicyPackageValue
        {
            get
            {
                return mdecPolicyPackageValue;
            }
        }
        public decimal PolicyInsuranceCost
        {
            get
            {
                return mdecPolicyInsuranceCost;
            }
        }

        public decimal PolicyRetailPremium
        {
            get
            {
                return mdecPolicyRetailPremium;
            }
        }

        public decimal PolicyRetailPremiumDue
        {
            get
            {
                return mdecPolicyRetailPremiumDue;
            }
        }

        public decimal PolicyInsuredAmount
        {
            get
            {
                return mdecPolicyInsuredAmount;
            }
        }

        public decimal PolicyTaxOnRetailCommission
        {
            get
            {
                return mdecPolicyTaxOnRetailCommission;
            }
        }

        public decimal PolicyTaxOnInsuranceProvisioning
        {
            get
            {
                return mdecPolicyTaxOnInsuranceProvisioning;
            }
        }
        public decimal PolicyCASurplusLinesTax
        {
            get
            {
                return mdecPolicyCASurplusLinesTax;
            }
        }
        public decimal PolicyCASurplusLinesTaxDue
        {
            get
            {
                return mdecPolicyCASurplusLinesTaxDue;
            }
        }
        public decimal PolicyCAStampingFee
        {
            get
            {
                return mdecPolicyCAStampingFee;
            }
        }
        public decimal PolicyCAStampingFeeDue
        {
            get
            {
                return mdecPolicyCAStampingFeeDue;
            }
        }
        public int PolicyCount
        {
            get
            {
                return mintPolicyCount;
            }
        }

        //for void package
        public decimal VoidInsuredAmount
        {
            get
            {
                return mdecVoidInsuredAmount;
            }
        }

        public decimal VoidPackageValue
        {
            get
            {
                return mdecVoidPackageValue;
            }
        }

        public decimal VoidInsuranceCost
        {
            get
            {
                return mdecVoidInsuranceCost;
            }
        }

        public decimal VoidRetailPremium
        {
            get
            {
                return mdecVoidRetailPremium;
            }
        }

        public decimal VoidRetailPremiumDue
        {
            get
            {
                return mdecVoidRetailPremiumDue;
            }
        }

        public decimal VoidTaxOnRetailCommission
        {
            get
            {
                return mdecVoidTaxOnRetailCommission;
            }
        }

        public decimal VoidTaxOnInsuranceProvisioning
        {
            get
            {
                return mdecVoidTaxOnInsuranceProvisioning;
            }
        }
        public decimal VoidCASurplusLinesTax
        {
            get
            {
                return mdecVoidCASurplusLinesTax;
            }
        }
        public decimal VoidCASurplusLinesTaxDue
        {
            get
            {
                return mdecVoidCASurplusLinesTaxDue;
            }
        }
        public decimal VoidCAStampingFee
        {
            get
            {
                return mdecVoidCAStampingFee;
            }
        }
        public decimal VoidCAStampingFeeDue
        {
            get
            {
                return mdecVoidCAStampingFeeDue;
            }
        }
        public int VoidCount
        {
            get
            {
                return mintVoidCount;
            }
        }
        /// <summary>
        /// Selects which rows CalculateTotal counts. Changing it leaves the current totals
        /// unchanged until CalculateTotal runs again.
        /// </summary>
        public int PackageMasterID
        {
            get
            {
                return this.m_intPackageMasterID;
            }
            set
            {
                m_intPackageMasterID = value;
            }
        }
        public int FileReceivedID
        {
            get
            {
                return this.m_intFileReceivedID;
            }
        }

        #endregion
        #region internal fields
        //Error Processing
        internal clsErrorProcess moclsErrorProcess = new clsErrorProcess();

        #endregion
        #region Constructor
        // Constructor

        private int? mintProgramID = 0;

        /// <summary>
        /// This overload is the only place in this class that sets FileReceivedID, which has no
        /// setter.
        /// </summary>
        public clsITFMaster(int pintFileReceivedID, DateTime pCADate)
        {
            try
            {

                m_intFileReceivedID = pintFileReceivedID;
                this.mdtCA = pCADate;
                m_ListofITF = new List<clsITF>();
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// With this overload FileReceivedID stays 0.
        /// </summary>
        public clsITFMaster(DateTime pCADate)
        {
            try
            {

                this.mdtCA = pCADate;
                m_ListofITF = new List<clsITF>();
            }
            catch (System.Exception ex)
            {
            }
        }

        #endregion
        #region public functions
        //members
        public List<clsITF> ListofITF
        {
            get { return m_ListofITF; }
            // Replacing the list does not refresh the totals, so CalculateTotal has to be called
            // again afterwards.
            set { m_ListofITF = value; }
        }


        /// <summary>
        /// Recomputes the Policy and Void totals from ListofITF. Every sum starts at zero on each
        /// run, so nothing carries over between calls. An empty list sets every total and both
        /// counts to zero. For example, two matching POLICY rows with InsuredAmount 100 and 250
        /// give PolicyInsuredAmount 350 and PolicyCount 2.
        /// </summary>
        public void CalculateTotal()
        {
            decimal decPolicyInsuredAmount = 0;
            decimal decPolicyPackageValue = 0;
            decimal decPolicyInsuranceCost = 0;
            decimal decPolicyRetailPremium = 0;
            decimal decPolicyRetailPremiumDue = 0;
            decimal decPolicyCASurplusLinesTax = 0;
            decimal decPolicyCASurplusLinesTaxDue = 0;
            decimal decPolicyCAStampingFee = 0;
            decimal decPolicyCAStampingFeeDue = 0;
            decimal decPolicyICP = 0;
            decimal decPolicyCommission = 0;
            decimal decPolicyInsuranceProvisioning = 0;
            decimal decPolicyTaxOnRetailCommission = 0;
            decimal decPolicyTaxOnInsuranceProvisioning = 0;
            int intPolicyCount = 0;

            decimal decVoidInsuredAmount = 0;
            decimal decVoidPackageValue = 0;
            decimal decVoidInsuranceCost = 0;
            decimal decVoidRetailPremium = 0;
            decimal decVoidRetailPremiumDue = 0;
            decimal decVoidCASurplusLinesTax = 0;
            decimal decVoidCASurplusLinesTaxDue = 0;
            decimal decVoidCAStampingFee = 0;
            decimal decVoidCAStampingFeeDue = 0;
            decimal decVoidICP = 0;
            decimal decVoidCommission = 0;
            decimal decVoidInsuranceProvisioning = 0;
            decimal decVoidTaxOnRetailCommission = 0;
            decimal decVoidTaxOnInsuranceProvisioning = 0;
            int intVoidCount = 0;

            try
            {
                foreach (clsITF pclsITF in m_ListofITF)
                {
                    // Only rows for the current PackageMasterID whose DataInserted flag is true
                    // are counted. While PackageMasterID is still at its default of 0, only rows
                    // carrying 0 match.
                    if (pclsITF.PackageMasterID == this.m_intPackageMasterID && pclsITF.DataInserted == true)
                    {
                        // The code is upper-cased before the comparison, so "policy", "Policy" and
                        // "POLICY" all count as policy rows. A row whose code is neither POLICY
                        // nor VOID adds to no total and to neither count. A null TransactionCode
                        // throws here and ends the whole calculation in the catch block.
                        if (pclsITF.TransactionCode.ToUpper() == "POLICY")
                        {
                            // Each "Due" amount is summed from its own row field. It is not
                            // derived from the matching non-Due total.
                            decPolicyInsuredAmount = decPolicyInsuredAmount + pclsITF.InsuredAmount;
                            decPolicyInsuranceCost = decPolicyInsuranceCost + pclsITF.InsuranceCost;
                            decPolicyPackageValue = decPolicyPackageValue + pclsITF.PackageValue;
                            decPolicyRetailPremium = decPolicyRetailPremium + pclsITF.RetailPremium;
                            decPolicyRetailPremiumDue = decPolicyRetailPremiumDue + pclsITF.RetailPremiumDue;
                            decPolicyCASurplusLinesTax = decPolicyCASurplusLinesTax + pclsITF.CASurplusLinesTax;
                            decPolicyCASurplusLinesTaxDue = decPolicyCASurplusLinesTaxDue + pclsITF.CASurplusLinesTaxDue;
                            decPolicyCAStampingFee = decPolicyCAStampingFee + pclsITF.CAStampingFee;
                            decPolicyCAStampingFeeDue = decPolicyCAStampingFeeDue + pclsITF.CAStampingFeeDue;
                            decPolicyICP = decPolicyICP + pclsITF.ICP;
                            decPolicyCommission = decPolicyCommission + pclsITF.Commission;
                            decPolicyInsuranceProvisioning = decPolicyInsuranceProvisioning + pclsITF.InsuranceProvisioning;
                            decPolicyTaxOnRetailCommission = decPolicyTaxOnRetailCommission + pclsITF.TaxOnRetailCommission;
                            decPolicyTaxOnInsuranceProvisioning = decPolicyTaxOnInsuranceProvisioning + pclsITF.TaxOnInsuranceProvisioning;
                            intPolicyCount++;
                        }

                        if (pclsITF.TransactionCode.ToUpper() == "VOID")
                        {
                            // Void amounts are added exactly as each row carries them, with no
                            // sign change. A Void total is negative only when the row values
                            // themselves are negative.
                            decVoidInsuredAmount = decVoidInsuredAmount + pclsITF.InsuredAmount;
                            decVoidInsuranceCost = decVoidInsuranceCost + pclsITF.InsuranceCost;
                            decVoidPackageValue = decVoidPackageValue + pclsITF.PackageValue;
                            decVoidRetailPremium = decVoidRetailPremium + pclsITF.RetailPremium;
                            decVoidRetailPremiumDue = decVoidRetailPremiumDue + pclsITF.RetailPremiumDue;
                            decVoidCASurplusLinesTax = decVoidCASurplusLinesTax + pclsITF.CASurplusLinesTax;
                            decVoidCASurplusLinesTaxDue = decVoidCASurplusLinesTaxDue + pclsITF.CASurplusLinesTaxDue;
                            decVoidCAStampingFee = decVoidCAStampingFee + pclsITF.CAStampingFee;
                            decVoidCAStampingFeeDue = decVoidCAStampingFeeDue + pclsITF.CAStampingFeeDue;
                            decVoidICP = decVoidICP + pclsITF.ICP;
                            decVoidCommission = decVoidCommission + pclsITF.Commission;
                            decVoidInsuranceProvisioning = decVoidInsuranceProvisioning + pclsITF.InsuranceProvisioning;
                            decVoidTaxOnRetailCommission = decVoidTaxOnRetailCommission + pclsITF.TaxOnRetailCommission;
                            decVoidTaxOnInsuranceProvisioning = decVoidTaxOnInsuranceProvisioning + pclsITF.TaxOnInsuranceProvisioning;
                            intVoidCount++;
                        }
                    }
                }
                // Totals are built in locals and copied to the fields only after the loop has
                // finished. A failure part way through therefore leaves every Policy and Void
                // total at its value from the previous call, not at a partial sum.
                this.mdecPolicyInsuredAmount = decPolicyInsuredAmount;
                this.mdecPolicyInsuranceCost = decPolicyInsuranceCost;
                this.mdecPolicyPackageValue = decPolicyPackageValue;
                this.mdecPolicyRetailPremium = decPolicyRetailPremium;
                this.mdecPolicyRetailPremiumDue = decPolicyRetailPremiumDue;
                this.mdecPolicyCASurplusLinesTax = decPolicyCASurplusLinesTax;
                this.mdecPolicyCASurplusLinesTaxDue = decPolicyCASurplusLinesTaxDue;
                this.mdecPolicyCAStampingFee = decPolicyCAStampingFee;
                this.mdecPolicyCAStampingFeeDue = decPolicyCAStampingFeeDue;
                this.mdecPolicyICP = decPolicyICP;
                this.mdecPolicyCommission = decPolicyCommission;
                this.mdecPolicyInsuranceProvisioning = decPolicyInsuranceProvisioning;
                this.mdecPolicyTaxOnRetailCommission = decPolicyTaxOnRetailCommission;
                this.mdecPolicyTaxOnInsuranceProvisioning = decPolicyTaxOnInsuranceProvisioning;
                this.mintPolicyCount = intPolicyCount;

                this.mdecVoidInsuredAmount = decVoidInsuredAmount;
                this.mdecVoidPackageValue = decVoidPackageValue;
                this.mdecVoidInsuranceCost = decVoidInsuranceCost;
                this.mdecVoidRetailPremium = decVoidRetailPremium;
                this.mdecVoidRetailPremiumDue = decVoidRetailPremiumDue;
                this.mdecVoidCASurplusLinesTax = decVoidCASurplusLinesTax;
                this.mdecVoidCASurplusLinesTaxDue = decVoidCASurplusLinesTaxDue;
                this.mdecVoidCAStampingFee = decVoidCAStampingFee;
                this.mdecVoidCAStampingFeeDue = decVoidCAStampingFeeDue;
                this.mdecVoidICP = decVoidICP;
                this.mdecVoidCommission = decVoidCommission;
                this.mdecVoidInsuranceProvisioning = decVoidInsuranceProvisioning;
                this.mdecVoidTaxOnRetailCommission = decVoidTaxOnRetailCommission;
                this.mdecVoidTaxOnInsuranceProvisioning = decVoidTaxOnInsuranceProvisioning;
                this.mintVoidCount = intVoidCount;
            }
            catch (System.Exception ex)
            {
                // Failures are recorded through ErrorBuilder with this method's name instead of
                // being rethrown. The caller gets no exception and has to look at moListofclsError
                // to notice one. A null ListofITF also ends up here, because the foreach throws on
                // it.
                moclsErrorProcess.ErrorBuilder(ref this.moListofclsError, clsErrorBase.MessageTypeSource.SourceIsDefault, ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }
        #endregion
    }
}
