/*
 * Carries a single SQL text string in the lower-case field sql.
 */
namespace BaseDll.Mode.WebApi
{
    public class SqlBean
    {
        public string sql;
    }
}
