using System.Collections.Generic;

namespace SeldaRo
{
    public class clsCommodities
    {
        List<clsCommodity> m_listofCommodity;
        string m_strTransactionID;
        int m_intPackageDetailID;

        /// <summary>
        /// This field use to get and set the list Commodity
        /// </summary>
        public List<clsCommodity> ListofCommodity
        {
            // Null until assigned, because the constructor does not create the list.
            get { return m_listofCommodity; }
            set { m_listofCommodity = value; }
        }

        /// <summary>
        /// This field use to provided the initial part of the transaction
        /// </summary>
        public string TransactionID
        {
            // Read-only and fixed by the constructor, so the transaction ID cannot change once the
            // object is built.
            get
            {
                return m_strTransactionID;
            }
        }

        /// <summary>
        /// This field use to identify the PackageDetailID with Commodity
        /// </summary>
        public int PackageDetailID
        {
            get { return m_intPackageDetailID; }
            set { m_intPackageDetailID = value; }
        }

        public clsCommodities(string pstrTransactionID)
        {
            m_strTransactionID = pstrTransactionID;
        }
    }
}
