/*
 * Holds one eBay international shipping claim record. The constructor passes all its arguments to
 * clsICFBase and runs no code of its own. Most overridden properties read and write fields
 * declared in this class, so their values come from setter calls on this class. StringShipDate
 * instead forwards to the base property. The TransactionID and StringShipDate setters ignore null,
 * so a null assignment leaves the earlier value in place. ShipDate and StringShipDate are stored
 * separately, and this class does not derive one from the other.
 */
using System;
using System.Web;
using System.Net.Mail;

namespace SeldaRo
{
    public class ClsICFeBayInternationalShipping : clsICFBase
    {
        #region members

        /// <summary>
        /// Readonly instance field set by its initializer, so every instance holds the same text
        /// and no code can reassign it after construction; Reference2 below follows the same rule.
        /// </summary>
        public readonly string Reference = "TrackingNumber";
       
        public readonly string Reference2 = "TransactionID";
        /// <summary>
        /// Exposed through ClaimErrorID and reads as 0 until that property is set.
        /// </summary>
        private int m_intClaimErrorID;
        /// <summary>
        /// Backing field of ITFSelected, which is null until a caller assigns one.
        /// </summary>
        private clsITF moclsITF;
        /// <summary>
        /// Internal, so other code in the same assembly can read or set it directly; no property in
        /// this class reads it.
        /// </summary>
        internal string m_strClaimID;
        /// <summary>
        /// Backing field of CustomerID; because it is internal, code in the assembly can also
        /// change it without going through the property.
        /// </summary>
        internal string m_strCustomerID;
        private string m_strFirstName;
        private string m_strLastName;
        private string m_strMiddleName;
        private string m_strCompany;
        private string m_strStreet1;
        private string m_strStreet2;
        private string m_strCity;
        private string m_strState;
        private string m_strPostalCode;
        private string m_strEmail;
        private string m_strPaymentAccountID;
        private string m_strPaymentMethod;
        private string m_strTransactionID;

        private string m_strShipDate;
        private DateTime? mdtShipDate;

        #endregion

        #region constructors

        /// <summary>
        /// Every argument goes straight to the base constructor in the same order, and the body
        /// adds nothing, so this constructor does no processing of these values itself.
        /// </summary>
        public ClsICFeBayInternationalShipping(int pintFileReceivedID, int? pintProgramID, string pstrSequenceID,  string pstrClaimID, string pstrClaimDate,
             string pstrTransactionID, string pstrAccountID, string pstrCustomerID, string pstrFirstName, string pstrMiddleName,
             string pstrLastName, string pstrCompany, string pstrStreet1, string pstrStreet2, string pstrCity, string pstrState,
             string pstrPostalCode, string pstrEmail, string pstrPaymentAccountID, string pstrPaymentMethod, string pstrTrackingNumber,
             string pstrClaimCode, string pstrSubmissionMethod, string pstrShipDate, string pstrClaimAmount, string pstrTransactionCode)
            : base(pintFileReceivedID, pintProgramID, pstrSequenceID, pstrClaimID, pstrClaimDate, pstrTransactionID,
             pstrAccountID, pstrCustomerID, pstrFirstName, pstrMiddleName, pstrLastName, pstrCompany, pstrStreet1, pstrStreet2,
             pstrCity, pstrState, pstrPostalCode, pstrEmail, pstrPaymentAccountID, pstrPaymentMethod, pstrTrackingNumber,
             pstrClaimCode, pstrSubmissionMethod, pstrShipDate, pstrClaimAmount, pstrTransactionCode)
        {

        }

        #endregion

        #region properties
        /// <summary>
        /// Get that ITF selected
        /// </summary>
        public clsITF ITFSelected
        {
            get
            {
                return moclsITF;
            }
            set
            {
                moclsITF = value;
            }
        }

        public int ClaimErrorID
        {
            get
            {
                return m_intClaimErrorID;
            }
            set
            {
                m_intClaimErrorID = value;
            }
        }

        /// <summary>
        /// Reads and writes m_strTransactionID declared in this class rather than any storage in
        /// the base class.
        /// </summary>
        public override string TransactionID
        {
            get
            {

                return m_strTransactionID;
            }
            set
            {
                // A null assignment is dropped, so the property keeps its last non-null value; for
                // example, setting "T1" and then null still returns "T1".
                if (value != null)
                {
                    m_strTransactionID = value;
                }


            }
        }

        /// <summary>
        /// Kept only in mdtShipDate; setting it does not change StringShipDate, and setting
        /// StringShipDate does not change this value here.
        /// </summary>
        public override DateTime? ShipDate
        {
            get
            {
                return mdtShipDate;

            }
            set
            {
                mdtShipDate = value;

            }
        }

        public override string StringShipDate
        {
            get
            {
                return base.StringShipDate;

            }
            set
            {
                // Null is not forwarded to the base setter, so the base keeps its earlier string.
                if (value != null)
                {
                    base.StringShipDate = value;
                }
            }
        }
        /// <summary>
        /// This override and the ones after it, down to FirstName, each map one-to-one to a private
        /// field of this class with no checks, so null and empty strings are stored as given.
        /// </summary>
        public override string PaymentMethod
        {
            get
            {
                return m_strPaymentMethod;
            }
            set
            {
                m_strPaymentMethod = value;

            }
        }



        public override string PaymentAccountID
        {
            get
            {
                return m_strPaymentAccountID;
            }
            set
            {
                m_strPaymentAccountID = value;

            }
        }



        public override string Email
        {
            get
            {
                return m_strEmail;
            }
            set
            {
                m_strEmail = value;

            }
        }

        public override string PostalCode
        {
            get
            {
                return m_strPostalCode;
            }
            set
            {
                m_strPostalCode = value;

            }
        }

        public override string State
        {
            get
            {
                return m_strState;
            }
            set
            {
                m_strState = value;

            }
        }

        public override string City
        {
            get
            {
                return m_strCity;
            }
            set
            {
                m_strCity = value;

            }
        }

        public override string Street2
        {
            get
            {
                return m_strStreet2;
            }
            set
            {
                m_strStreet2 = value;

            }
        }


        public override string Street1
        {
            get
            {
                return m_strStreet1;
            }
            set
            {
                m_strStreet1 = value;

            }
        }

        public override string Company
        {
            get
            {
                return m_strCompany;
            }
            set
            {
                m_strCompany = value;

            }
        }

        public override string LastName
        {
            get
            {
                return m_strLastName;
            }
            set
            {
                m_strLastName = value;

            }
        }
        public override string MiddleName
        {
            get
            {
                return m_strMiddleName;
            }
            set
            {
                m_strMiddleName = value;

            }
        }

        public override string CustomerID
        {
            get
            {
                return m_strCustomerID;
            }
            set
            {
                m_strCustomerID = value;

            }
        }

        public override string FirstName
        {
            get
            {
                return m_strFirstName;
            }
            set
            {
                m_strFirstName = value;

            }
        }

        #endregion


    }
}
