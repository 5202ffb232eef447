/*
 * Holds one claim status record as plain values. The six-argument constructor fixes the status row
 * ID, claim ID, status code, paid amount text, description and change date. After that, the first
 * four can only be read, while ProgramID, ClaimStatusCode, the description, the change date and
 * the Exported and Written flags stay settable. No value is parsed or checked, so the amount and
 * date remain strings exactly as passed in.
 */
using System;
using System.Linq;
using PIPShared.Error;
using PIPShared.Shared;
namespace SeldaRo
{
    /// <summary>
    /// CSF field which you can find in the database
    /// </summary>
    public class clsCSF
    {
        string mstrClaimID;
        string mstrStatusCode;
        decimal mdecAmountPaid;
        /// <summary>
        /// Paid amount kept as the text given to the constructor; AmountPaid returns it unparsed,
        /// so "12.50" or an empty string comes back unchanged.
        /// </summary>
        string mstrAmountPaid;
        /// <summary>
        /// Exported and Written start false and change only through their setters.
        /// </summary>
        bool mboolExported;
        bool mboolwritten;
        string m_strClaimStatusCode;
        string m_strStatusDescription;
        string m_strStatusChangeDate;
        decimal m_decClaimAmount;
        int m_intProgramID;
        int mintClaimStatusID;
        public int ClaimStatusID
        {
            get { return mintClaimStatusID; }
        }

        public int ProgramID
        {
            get { return m_intProgramID; }
            set { m_intProgramID = value; }
        }

        public string ClaimID
        {
            get { return mstrClaimID; }
        }

        public string StatusCode
        {
            get { return mstrStatusCode; }
        }

        public string AmountPaid
        {
            get { return mstrAmountPaid; }
        }

        public bool Exported
        {
            get { return mboolExported; }
            set { mboolExported = value; }
        }

        public string ClaimStatusCode
        {
            get { return m_strClaimStatusCode; }
            set { m_strClaimStatusCode = value; }
        }

        /// <summary>
        /// Copies each argument into its backing field in order, with no trimming or conversion, so
        /// a null argument gives a null property.
        /// </summary>
        public clsCSF(int pintClaimStatusID, string pstrClaimID,
                        string pstrStatusCode, string pstrAmountPaid, string pstrStatusDescription, string pstrStatusChangeDate)
        {
            try
            {
                mintClaimStatusID = pintClaimStatusID;
                mstrClaimID = pstrClaimID;
                mstrStatusCode = pstrStatusCode;
                mstrAmountPaid = pstrAmountPaid;
                m_strStatusDescription = pstrStatusDescription;
                m_strStatusChangeDate = pstrStatusChangeDate;
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Leaves every read-only property at its default (null strings and a zero ClaimStatusID),
        /// and they have no setters to fill them later.
        /// </summary>
        public clsCSF()
        {
        }

        public bool Written
        {
            get { return mboolwritten; }
            set { mboolwritten = value; }
        }

        /// <summary>
        /// This field use to provided the Status description
        /// </summary>
        public string StatusDescription
        {
            get { return m_strStatusDescription; }
            set
            {
                m_strStatusDescription = value;
            }
        }

        /// <summary>
        /// This field use to provided the Status Change date from CSF
        /// </summary>
        public string StatusChangeDate
        {
            get { return m_strStatusChangeDate; }
            set
            {
                m_strStatusChangeDate = value;
            }
        }
    }
}
