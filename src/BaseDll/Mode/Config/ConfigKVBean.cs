namespace BaseDll.Mode.Config
{
    /// <summary>
    /// One key/value pair; both stay strings, so callers parse typed values themselves.
    /// </summary>
    public class ConfigKVBean
    {
        /// <summary>
        /// 键
        /// </summary>
        public string k;

        /// <summary>
        /// 值
        /// </summary>
        public string v;
    }
}
