/*
 * One group per account, with an int id, a name, a string status and an update time.
 */
namespace BaseDll.Mode.Kdd
{
    public class TaoBaoGroupBean
    {
        //分组ID
        public  int Groupid;

        //账户
        public  string Account;

        //分组名称
        public  string Groupname;

        //分组状态1正常,0不正常
         public string Status;

        //更新时间
        public string Createdate;
    }
}
