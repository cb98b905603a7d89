/*
 * Holds a reminder type name with its id and owning account.
 */
namespace BaseDll.Mode.KingTime
{
    public class TiXingTypeBean
    {
        public string Id;
        public string Account;
        public string TxTypeName;
    }
}
