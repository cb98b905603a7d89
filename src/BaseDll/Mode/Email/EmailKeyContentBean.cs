/*
 * Pairs an auto-increment id with one sensitive-word group string.
 */
namespace BaseDll.Mode.Email
{
    public class EmailKeyContentBean
    {
        //自增主健
        public int Id;

        //敏感词组
        public string KeyContent;
    }
}
