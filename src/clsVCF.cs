/*
 * Holds a verification record for a buyer: an ID, name parts, email, a reason, and when the record
 * was verified together with its GMT offset. Every property is virtual so a derived class can
 * override it. Most strings start empty, but ReasonDetail and VerifiedDateGMTOffset start null;
 * VerificationType is fixed at Seller and has no setter.
 */
using System;

namespace SeldaRo
{
    public class clsVCF
    {
        private int m_intVerificationFilesReceivedID;
        /// <summary>
        /// Starts empty rather than null, although the setter still accepts null.
        /// </summary>
        private string m_strBuyerID = "";
        private string m_strBuyerFirstName = "";
        private string m_strBuyerMiddleName = "";
        private string m_strBuyerLastName = "";
        private string m_strEmail = "";
        private string m_strReasonDetail;
        /// <summary>
        /// Readable only through VerificationType; only a derived class that overrides that
        /// property can report another value.
        /// </summary>
        private string m_strVerificationType = "Seller";
        /// <summary>
        /// Stored exactly as given; its offset is kept separately in m_strVerifiedDateGMTOffset,
        /// and nothing here combines the two.
        /// </summary>
        private DateTime m_dtVerifiedDate;
        private string m_strVerifiedDateGMTOffset;

        public virtual DateTime VerifiedDate
        {
            get { return this.m_dtVerifiedDate; }
            set { this.m_dtVerifiedDate = value; }
        }
        public virtual string VerifiedDateGMTOffset
        {
            get { return this.m_strVerifiedDateGMTOffset; }
            set { this.m_strVerifiedDateGMTOffset = value; }
        }
        public virtual int VerificationFilesReceivedID
        {
            get { return this.m_intVerificationFilesReceivedID; }
            set { this.m_intVerificationFilesReceivedID = value; }
        }
        public virtual string BuyerID
        {
            get { return this.m_strBuyerID; }
            set { this.m_strBuyerID = value; }
        }
        public virtual string VerificationType
        {
            get { return this.m_strVerificationType; }
        }
        public virtual string BuyerFirstName
        {
            get { return this.m_strBuyerFirstName; }
            set { this.m_strBuyerFirstName = value; }
        }
        public virtual string BuyerMiddleName
        {
            get { return this.m_strBuyerMiddleName; }
            set { this.m_strBuyerMiddleName = value; }
        }
        public virtual string BuyerLastName
        {
            get { return this.m_strBuyerLastName; }
            set { this.m_strBuyerLastName = value; }
        }
        public virtual string Email
        {
            get { return this.m_strEmail; }
            set { this.m_strEmail = value; }
        }
        public virtual string ReasonDetail
        {
            get { return this.m_strReasonDetail; }
            set { this.m_strReasonDetail = value; }
        }
    }
}
