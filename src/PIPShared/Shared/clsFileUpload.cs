namespace PIPShared.Shared
{
    /// <summary>
    /// A file uploaded with the web claim form
    /// </summary>
    public class clsFileUpload
    {
    }
}
