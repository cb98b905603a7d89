/*
 * Links an account to a package and product code, with status, order date, unsubscribe date and
 * expiry.
 */
namespace BaseDll.Mode.User
{
    public class UserPackageBean
    {
        public int UpId;

        public string Account;

        public int PackageId;

        public string ProductCode;

        public int Status;

        public string OrderDate;

        public string UnsubscribeDate;

        public string Expired;
    }
}
