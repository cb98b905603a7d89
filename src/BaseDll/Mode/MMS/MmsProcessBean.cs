namespace BaseDll.Mode.MMS
{
    /// <summary>
    /// FrameNum -1 marks text per the note below; Delay is an int whose unit this bean does not
    /// fix.
    /// </summary>
    public class MmsProcessBean
    {
        //自增Id
        public  int Id;

        //用户账号
        public string Account;

        //账号提交的彩信id
        public string Mmsid;

        //文字内容
        public string ContentTxt;

        //图片内容
        public string ContentPic;

        //图片文件名称
        public string PicName;

        //音频内容
        public string ContentAudio;

        //音频文件名称
        public string AudioName;

        //彩信桢数量 -1文字
        public int FrameNum;

        //播放持续时间
        public int Delay;
    }
}
