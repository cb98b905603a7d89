namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// 彩信业务接收入库bean
    /// </summary>
    public class MmsMtBean
    {

        /// <summary>
        /// Every field is a string, Mmsid and Timer included; the timer is not parsed here.
        /// </summary>
        public string Account; 

        //手机号
        public string Mobile;

        //彩信ID
        public string Mmsid;

        //定时时间
        public string Timer;

        //标题
        public string Subject;

        //文件路径
        public string Filepath;

        //发送方式
        public string Sendmethod;
    }
}
