/*
 * Base for data objects that need a text dump of their public properties and a JSON form.
 * GetBodyString walks the runtime type's properties, so derived classes such as FeeRateBean and
 * PayAccountBean are covered without overriding, while public fields never appear. GetJson is a
 * static helper that works on any type, not only subclasses.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;

namespace BaseDll.Mode.DC.Filter
{
    /// <summary>
    /// 数据对象基类
    /// </summary>
    public class BaseService
    {
        public int Idx { get; set; }

        public int Sid { get; set; }

        public string Optype { get; set; }

        /// <summary>
        /// 将对象的属性拼接为“名称:值”字符串，以$分隔
        /// </summary>
        /// <returns>拼接后的字符串</returns>
        public string GetBodyString()
        {
            if (this == null)
            {
                return string.Empty;
            }
            StringBuilder stringBuilder = new StringBuilder(300);
            // Idx is written first by hand, so the builder is never empty inside the loop and
            // every property after it gets a leading $.
            stringBuilder.Append("Idx").Append(":").Append(Idx);
            // GetProperties on the runtime type includes inherited public properties such as Sid
            // and Optype, in the order reflection returns them.
            foreach (PropertyInfo propertyInfo in GetType().GetProperties())
            {
                // Skipping Idx here keeps it from being written twice.
                if (propertyInfo.Name.Equals("Idx"))
                {
                    continue;
                }
                if (stringBuilder.Length == 0)
                {
                    stringBuilder.Append(propertyInfo.Name).Append(":").
                        Append(propertyInfo.GetValue(this, null));
                }
                else
                {
                    // A null value, such as an unset Optype, appends nothing and leaves a bare
                    // "Optype:" entry.
                    stringBuilder.Append("$");
                    stringBuilder.Append(propertyInfo.Name).Append(":").
                        Append(propertyInfo.GetValue(this, null));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 将对象序列化为Json字符串
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="obj">对象</param>
        /// <returns>Json字符串</returns>
        public static string GetJson<T>(T obj)
        {
            // The contract comes from T, not from obj's runtime type. WriteObject emits UTF-8 JSON
            // into the stream, which is then decoded back into a string.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
