namespace BaseDll.Mode.Kdd
{
    /// <summary>
    /// Every field but Id is a string, Start included, so numbers such as Qq or Mobile keep any
    /// leading zeros.
    /// </summary>
    public class TaobmjxxBean
    {
        //自增ID
        public  int Id;
        //账户
        public  string Account;
        //姓名
        public  string Name;
        //建筑物名称
        public  string Wz1;
        //房间号
        public  string Wz2;
        //QQ
        public  string Qq;
        //旺旺
        public  string Ww;
        //手机号
        public  string Mobile;

        //固定电话
        public string Phone;
        //邮箱
        public string Email;
        //批量打单日期
        public string Creatdate;
        //开始单号
        public string Start;
        //买家留言
        public string Mjqm;
    }
}
