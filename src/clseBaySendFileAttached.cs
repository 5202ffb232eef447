/*
 * Holds details for one attached file: original name and file type, uploaded names, an Uploaded
 * flag and time, error text, downloaded path and full name, the related received, downloaded and
 * claim IDs, and a file number and description. Every property is a plain get/set over its own
 * field with no checks, so values can be filled in any order. The Serializable attribute lets
 * serializers that honour it write out and restore every private field.
 */
using System;

namespace SeldaRo
{
    /// <summary>
    /// Every field is a string, int, bool or DateTime, each serializable itself; adding a field of
    /// a non-serializable type would make serializing this object fail.
    /// </summary>
    [Serializable]
    public class clseBaySendFileAttached
    {
        string m_strFileType;
        string m_strOrigFileName;
        /// <summary>
        /// Backs UploadedFullFileName, kept apart from m_strUploadedFileName, and neither value is
        /// computed from the other.
        /// </summary>
        string m_strUploadedFullFileName;
        string m_strUploadedFileName;
        bool m_boolUploaded;
        /// <summary>
        /// Backs DateTimeUploaded; if never set it stays DateTime.MinValue.
        /// </summary>
        DateTime m_dtMade;
        string m_strError;
        /// <summary>
        /// Nothing here derives this from OrigFileName, so it must be set explicitly even when the
        /// original name is known.
        /// </summary>
        string m_strFileNameWithoutExtension;
        string m_DownloadedFilePath;
        int m_intFilesReceivedID;
        int m_intFileDownloadedID;
        int m_intPBPartClaimID;
        string m_strFileDescription;
        string m_strDownloadedFileFullName;
        int m_intFileNumber;

        /// <summary>
        /// Sets only the original name and file type; other strings stay null, IDs and FileNumber
        /// stay zero and Uploaded stays false until their setters are used.
        /// </summary>
        public clseBaySendFileAttached(string pstrFileName, string pstrFileType)
        {
            m_strOrigFileName = pstrFileName;
            m_strFileType = pstrFileType;
        }

        /// <summary>
        /// Creates an empty instance, usable by code or serializers such as XmlSerializer that need
        /// a no-argument constructor before filling properties one by one.
        /// </summary>
        public clseBaySendFileAttached()
        {
        }

        public int FileNumber
        {
            get { return m_intFileNumber; }
            set
            {
                m_intFileNumber = value;
            }
        }

        public string FileDescription
        {
            get { return m_strFileDescription; }
            set
            {
                m_strFileDescription = value;
            }
        }


        /// <summary>
        /// FileDownloadedID field 
        /// </summary>

        public int FileDownloadedID
        {
            get { return m_intFileDownloadedID; }
            set
            {
                m_intFileDownloadedID = value;
            }
        }



        /// <summary>
        /// FilesReceivedID field
        /// </summary>

        public int FilesReceivedID
        {
            get { return m_intFilesReceivedID; }
            set
            {
                m_intFilesReceivedID = value;
            }
        }

        /// <summary>
        /// PBPartClaimID field 
        /// </summary>

        public int PBPartClaimID
        {
            get { return m_intPBPartClaimID; }
            set
            {
                m_intPBPartClaimID = value;
            }
        }


        /// <summary>
        /// Downloaded file full name
        /// </summary>
        public string DownloadedFileFullName
        {
            get { return m_strDownloadedFileFullName; }
            set
            {
                m_strDownloadedFileFullName = value;
            }
        }
        /// <summary>
        /// File DownloadedFilePath 
        /// </summary>
        public string DownloadedFilePath
        {
            get { return m_DownloadedFilePath; }
            set
            {
                m_DownloadedFilePath = value;
            }
        }
        /// <summary>
        /// File Error 
        /// </summary>
        public string ErrorMessage
        {
            get { return m_strError; }
            set
            {
                m_strError = value;
            }
        }
        /// <summary>
        /// File Uploaded 
        /// </summary>
        public bool Uploaded
        {
            get { return m_boolUploaded; }
            set { m_boolUploaded = value; }

        }
        /// <summary>
        /// File name 
        /// </summary>
        public string OrigFileName
        {
            get { return m_strOrigFileName; }
            set
            {
                m_strOrigFileName = value;
            }
        }
        /// <summary>
        /// File name without extension
        /// </summary>
        public string FileNameWithoutExtension
        {
            get { return m_strFileNameWithoutExtension; }
            set
            {
                m_strFileNameWithoutExtension = value;
            }
        }


        /// <summary>
        /// File type 
        /// </summary>
        public string FileType
        {
            get { return m_strFileType; }
            set
            {
                m_strFileType = value;
            }
        }
        /// <summary>
        /// Uploaded File name with full path
        /// </summary>
        public string UploadedFullFileName
        {
            get { return m_strUploadedFullFileName; }
            set { m_strUploadedFullFileName = value; }
        }

        /// <summary>
        /// Uploaded File name 
        /// </summary>
        public string UploadedFileName
        {
            get { return m_strUploadedFileName; }
            set { m_strUploadedFileName = value; }
        }

        /// <summary>
        /// Date and time the file was uploaded
        /// </summary>
        public DateTime DateTimeUploaded
        {
            get { return m_dtMade; }
            set { m_dtMade = value; }
        }
    }
}
