/*
 * Pageable received-fax record; the field faxid is spelled in lower case, so any mapping by name
 * must use that exact spelling.
 */
namespace BaseDll.Mode.Fax
{
    public class FaxReceiveBean:PageBean
    {
        public string Id;
        public string Account;
        public string faxid;
        public string SendUser;
        public int TiffPage;
        public int TiffSize;
        public string IsRead;
        public int IsDel;
        public string Demo;
        public string CreateDate;
        public string TiffPath;
    }
}
