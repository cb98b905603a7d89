/*
 * Upload request: account, token, service type, raw file bytes and a file extension.
 */
namespace BaseDll.Mode.WebApi
{
    public class UploadFileBean
    {
        public string Account;
        public string Token;
        public string ServiceType;
        public byte[] FileData;
        public string FileExt;
    }
}
