/*
 * Package definition: an int id plus name, day and month fees, product code and type, with the
 * fees held as strings.
 */
namespace BaseDll.Mode.User
{
    //套餐
    public class TblPackageBean
    {
        /// <summary>
        /// 套餐包ID
        /// </summary>
        public int PackageId;
        public string PackageName;
        public string FeeDay;
        public string FeeMonth;
        public string ProductCode;
        public string PackageType;
    }
}
