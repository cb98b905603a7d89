namespace BaseDll.Mode.User
{
    /// <summary>
    /// Minmoney and Maxmoney are decimal but Precent is float, so mixing them needs a cast.
    /// </summary>
    public class FavorableBean
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id;

        /// <summary>
        /// 费用类型
        /// </summary>
        public string Feetype;

        /// <summary>
        /// 最小额度
        /// </summary>
        public decimal Minmoney;

        /// <summary>
        /// 最大额度
        /// </summary>
        public decimal Maxmoney;

        /// <summary>
        /// 优惠百分比
        /// </summary>
        public float Precent;
    }
}
