/*
 * Groups the outcome for one claim: its ID and any other claim ID used, the claim amount, tracking
 * number, country code, package detail ID, the list of clsCSF status records and a Result flag,
 * all freely settable.
 */
using System.Collections.Generic;

namespace SeldaRo
{
    public class clsCSFResult
    {
        public string ClaimID;
        public string OtherClaimIDUsed;
        decimal m_decClaimAmount;
        string m_strTrackingNumber;
        string m_strCountryCode;
        int m_intPackageDetailID;
        /// <summary>
        /// Null until CSFs is assigned, so callers must set or check it before adding records.
        /// </summary>
        List<clsCSF> m_CSFs;
        bool m_boolResult;

        public int PackageDetailID
        {
            get { return m_intPackageDetailID; }
            set { m_intPackageDetailID = value; }
        }

        public decimal ClaimAmount
        {
            get { return m_decClaimAmount; }
            set { m_decClaimAmount = value; }
        }

        public string TrackingNumber
        {
            get { return m_strTrackingNumber; }
            set { m_strTrackingNumber = value; }
        }
        public string CountryCode
        {
            get { return m_strCountryCode; }
            set { m_strCountryCode = value; }
        }

        public List<clsCSF> CSFs
        {
            get { return m_CSFs; }
            set { m_CSFs = value; }
        }

        public bool Result
        {
            get { return m_boolResult; }
            set { m_boolResult = value; }
        }
    }
}
