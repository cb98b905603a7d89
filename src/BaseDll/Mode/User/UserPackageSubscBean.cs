/*
 * Subscription of an account to a package, with a product code, string start and end times, and an
 * int SubscType.
 */
namespace BaseDll.Mode.User
{
    public class UserPackageSubscBean
    {
        public int Id;
        public string Account;
        public int PackageId;
        public string Productcode;
        public string Starttime;
        public string Endtime;
        /// <summary>
        /// //订购状态('1':订购成功,'2':退订,'A':未订购)
        /// </summary>
        public int SubscType;
    }
}
