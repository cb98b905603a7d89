/*
 * Holds a filter keyword with an integer id and no send-method fields.
 */
namespace BaseDll.Mode.SMS
{
    public class UnionFilterWordBean
    {
        public int Id;

        public string KeyContent;
    }
}
