/*
 * Wraps Newtonsoft.Json serialization and deserialization so failures return false instead of
 * throwing. Each failure logs a warning with the generic type name and the exception message
 * through the class's static logger. Results come back through ref parameters, which keep their
 * earlier value when the call fails.
 */
using System;
using Newtonsoft.Json;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper
{
    public static class StringHelper
    {

        private static LogService logger = new LogService("StringHelper");

        /// <summary>
        /// 对象转为Json字符串（按对象的实际类型）
        /// </summary>
        public static bool ObjToJson<T>(T obj, ref string json)
        {
            try
            {
                json = JsonConvert.SerializeObject(obj);
                return true;
            }
            catch (Exception ex)
            {
                logger.Warn("ObjToJson Error:" + typeof(T).Name + " ErrMsg:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Json字符串转为对象，不是该类型的Json时返回false
        /// </summary>
        public static bool JsonToObj<T>(this string json, ref T obj)
        {
            try
            {
                obj = JsonConvert.DeserializeObject<T>(json);
                return true;
            }
            catch (Exception ex)
            {
                logger.Warn("JsonToObj Error:" + typeof(T).Name + " ErrMsg:" + ex.Message);
                return false;
            }
        }
    }
}
