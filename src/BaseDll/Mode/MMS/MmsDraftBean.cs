/*
 * Pageable draft; unlike MmsBean, its Id and MmsId are strings, so comparing the two needs a
 * conversion.
 */
namespace BaseDll.Mode.MMS
{
    public class MmsDraftBean:PageBean
    {
        //自增主键
        public  string Id;

        public string MmsId;

        //账号
        public string Account;

        //手机号
        public string Mobile;

        //标题
        public string MmsSubject;


        //文件保存路径
        public string FilePath;

        //彩信记录时间
        public string CreateTime;
    }
}
