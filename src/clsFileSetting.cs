/*
 * Carries one file setting as plain get/set values: the file type and processor, the name pattern,
 * the process, download, completed and ACK folders, and the FTP folder, URI, user ID, PW and host
 * key fingerprint. No setter validates or normalizes its input, so unset strings read back as null
 * and FileSettingsID as zero.
 */
namespace SeldaRo
{
    public class clsFileSetting
    {
        string m_strFileType;
        string m_strFileProcessor;
        string m_strFilePattern;
        string m_strProcessPath;
        string m_strDownloadPath;
        string m_strCompletedPath;
        string m_strACKPath;
        int m_intFileSettingID;
        string m_strFTPFolder;
        string m_strURI;
        string m_strUserID;
        string m_strPW;
        string m_strHostKeyFingerPrint;

        public string FileProcessor
        {
            get { return m_strFileProcessor; }
            set { m_strFileProcessor = value; }
        }

        public string FileType
        {
            get { return m_strFileType; }
            set { m_strFileType = value; }
        }

        /// <summary>
        /// The pattern is only stored here; nothing in this class matches it against file names.
        /// </summary>
        public string FilePattern
        {
            get { return m_strFilePattern; }
            set { m_strFilePattern = value; }
        }
        public string ProcessPath
        {
            get { return m_strProcessPath; }
            set { m_strProcessPath = value; }
        }

        public string DownloadPath
        {
            get { return m_strDownloadPath; }
            set { m_strDownloadPath = value; }
        }


        public string CompletedPath
        {
            get { return m_strCompletedPath; }
            set { m_strCompletedPath = value; }
        }

        public string ACKPath
        {
            get { return m_strACKPath; }
            set { m_strACKPath = value; }
        }
        public int FileSettingsID
        {
            get { return m_intFileSettingID; }
            set { m_intFileSettingID = value; }
        }

        public string FTPFolder
        {
            get { return m_strFTPFolder; }
            set { m_strFTPFolder = value; }
        }

        /// <summary>
        /// FTPURI reads and writes m_strURI, so the two names refer to the same value.
        /// </summary>
        public string FTPURI
        {
            get { return m_strURI; }
            set { m_strURI = value; }
        }

        public string FTPUserID
        {
            get { return m_strUserID; }
            set { m_strUserID = value; }
        }

        public string FTPPW
        {
            get { return m_strPW; }
            set { m_strPW = value; }
        }

        /// <summary>
        /// Stored as given; nothing in this class compares it with any server key.
        /// </summary>
        public string HostKeyFingerPrint
        {
            get { return m_strHostKeyFingerPrint; }
            set { m_strHostKeyFingerPrint = value; }
        }
    }
}
