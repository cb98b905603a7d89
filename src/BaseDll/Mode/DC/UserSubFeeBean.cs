namespace BaseDll.Mode.DC
{
    /// <summary>
    /// TotalFee and Premoney are decimal to keep money exact; PackageId and CostType are codes, not
    /// amounts.
    /// </summary>
    public class UserSubFeeBean
    {
        /// <summary>
        /// 产品用户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public decimal TotalFee { get; set; }
        
        /// <summary>
        /// 套餐ID
        /// </summary>
        public int PackageId { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public int CostType { get; set; }

        /// <summary>
        /// 计费名称
        /// </summary>
        public string FeeName { get; set; }

        /// <summary>
        /// 预算金额
        /// </summary>
        public decimal Premoney { get; set; }
    }
}
