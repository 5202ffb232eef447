/*
 * Holds one premium rate band for a program and country group: lower and upper limits, a rate, a
 * PIP rate and an optional UTC effective period. All of these are set once through the constructor
 * and exposed read-only. InsuredCost is the only value writable afterwards, and the constructor
 * leaves it at zero.
 */
using System;


namespace SeldaRo
{
    public class clsPremiumRateGroup
    {
        private int mintPremiumRatesID;
        private int mintProgramID;
        private int mintCountryGroupID;
        /// <summary>
        /// Band bounds are stored as decimals; whether each bound is inclusive is decided by
        /// whoever compares against them, not here.
        /// </summary>
        private decimal mdecLowerLimit;
        private decimal mdecUpperLimit;
        private decimal mdecRate;
        private decimal mdecPIPRate;
        //for rate effective date range
        private DateTime? mdtStartDateUTC;
        private DateTime? mdtEndDateUTC;
        /// <summary>
        /// Not a constructor argument, so it stays 0 until a caller assigns InsuredCost.
        /// </summary>
        private decimal mdecInsuredCost;


        #region  Properties
        public decimal InsuredCost
        {
            get
            {
                return this.mdecInsuredCost;
            }

            set
            {
                this.mdecInsuredCost = value;
            }
        }
        public int PremimRateID
        {
            get
            {
                return this.mintPremiumRatesID;
            }
        }
        public int ProgramID
        {
            get { return this.mintProgramID; }
        }
        public int CountryGroupID
        {
            get
            {
                return this.mintCountryGroupID;
            }
        }
        public decimal LowerLimit
        {
            get
            {
                return this.mdecLowerLimit;
            }
        }
        public decimal UpperLimit
        {
            get
            {
                return this.mdecUpperLimit;
            }
        }
        public decimal Rate
        {
            get { return this.mdecRate; }
        }
        public decimal PIPRate
        {
            get { return this.mdecPIPRate; }
        }
        public DateTime? StartDateUTC
        {
            get { return mdtStartDateUTC; }
        }
        public DateTime? EndDateUTC
        {
            get { return mdtEndDateUTC; }
        }
        #endregion

        #region public functions or methods
        /// <summary>
        /// Copies the arguments without validation, so LowerLimit is not checked to be below
        /// UpperLimit. The catch only rethrows, so any exception reaches the caller unchanged.
        /// </summary>
        public clsPremiumRateGroup(int pintPremiumRatesID, int pintProgramID, int pintCountryGroupID, decimal pdecLowerLimit, decimal pdecUpperLimit, decimal pdecRate, decimal pdecPIPRate, DateTime? pdtStartDateUTC, DateTime? pdtEndDateUTC)
        {
            try
            {
                mintPremiumRatesID = pintPremiumRatesID;
                mintProgramID = pintProgramID;
                mintCountryGroupID = pintCountryGroupID;
                mdecLowerLimit = pdecLowerLimit;
                mdecUpperLimit = pdecUpperLimit;
                mdecRate = pdecRate;
                mdecPIPRate = pdecPIPRate;
                mdtStartDateUTC = pdtStartDateUTC;
                mdtEndDateUTC = pdtEndDateUTC;

            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion
    }

}
