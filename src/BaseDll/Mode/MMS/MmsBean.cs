/*
 * One multimedia message record: an int MmsId, account, mobile, subject, file path, creation time,
 * a string delete flag and Pid.
 */
namespace BaseDll.Mode.MMS
{
    public class MmsBean
    {
        //彩信Id，外系统获取并传入
        public  int MmsId;

        //接系统获取并传入
        public string Account;

        //手机号
        public string Mobile;

        //标题
        public string MmsSubject;

        //文件路径
        public string FilePath;

       //彩信记录时间
        public string CreateTime;
        //是否被删除，0未删除，1已删除'
        public string Isdel;
        public string Pid;
    }
}
