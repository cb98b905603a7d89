/*
 * Pageable multimedia send-task record with the same fields and types as MmsLogBean. An int MmsId
 * and State sit beside string id, times and flags, so one can be copied to the other field by
 * field.
 */
namespace BaseDll.Mode.MMS
{
    public class MmsTreBean:PageBean
    {
        //自增Id
        public string Id;

        //用户账号
        public string Account;

        //账号提交的彩信id
        public int MmsId;

        public string Mobile;

        public string MmsSubject;

        //文件地址路径
        public string FilePath;

        //彩信任务进入mq时间
        public string CreateTime;

        //彩信任务状态
        public int State;

        //彩信发送成功返回的msgid
        public string MsgId;

        //彩信发送成功返回的Msgstate
        public string MsgState;

        //彩信发送方式
        public string SendMethod;

        //是否被删除，0未删除，1已删除
        public string Isdel;
    }
}
