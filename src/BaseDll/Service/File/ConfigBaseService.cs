/*
 * Loads per-service configuration from JSON files and serves string values from a static table.
 * Load reads the system file at SysPath and parses it into service entries. It then reads each
 * selected entry's own file into that entry's ValueTable and caches the entry by Name. Afterwards
 * it drops cached services missing from the system file and refreshes Flag on the rest. GetValue
 * looks up a service and then a key, logging a warning and returning the default when either is
 * absent. SysPath is set only by the constructor, so an instance must exist before Load can
 * succeed.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using BaseDll.Base.Helper;
using BaseDll.Mode.Config;
using System.IO;

namespace BaseDll.Service.File
{
    public class ConfigBaseService
    {
        static LogService logger = new LogService("ConfigService");
        public static string SysPath;
        //当前服务器 正在运行的业务配置
        static ConcurrentDictionary<string, ConfigServiceBean> configServiceTable = new ConcurrentDictionary<string, ConfigServiceBean>();

        /// <summary>
        /// Sets the static SysPath shared by all instances, so the most recently constructed path
        /// is the one Load uses.
        /// </summary>
        public ConfigBaseService(string path)
        {
            SysPath = path;
        }

        //根据指定业务加载业务配置
        public static bool Load(string service="")
        {
            // Start time, used only in the closing log line.
            DateTime t = DateTime.Now;

            #region 检查业务文件是否存在

            // Returns false before touching the cache, so the previously loaded configuration
            // stays in effect.
            if (string.IsNullOrWhiteSpace(SysPath) || !System.IO.File.Exists(SysPath))
            {
                logger.Warn("系统配置文件无法找到！ 路径：" + SysPath);
                return false;
            }

            #endregion

            string content = null;

            #region 解析系统配置文件

            if (!FileHelper.TxtToString(SysPath, ref content))
            {
                logger.Warn("系统配置文件读取失败！ 路径：" + SysPath);
                return false;
            }

            ConcurrentDictionary<string, ConfigServiceBean> tmpTable = null;
            // A parse failure also returns false before any cached service changes, and no warning
            // is logged here for it.
            if(!content.JsonToObj(ref tmpTable))
            {
                return false;
            }

            #endregion

            #region 加载配置文件

            // An empty or whitespace service loads every entry; otherwise only the entry whose
            // Name equals it exactly (ordinal, case-sensitive) is loaded. Example: Load("A")
            // reloads only entry A, but the cleanup pass below still runs over every cached
            // service.
            foreach (ConfigServiceBean cs in from a in tmpTable.Values
                                             where string.IsNullOrWhiteSpace(service) || a.Name.Equals(service)
                                             select a)
            {
                // A missing or unreadable service file skips only that service, and any entry
                // already cached for it stays in place.
                if (!System.IO.File.Exists(cs.FilePath))
                {
                    logger.Warn("业务配置文件不存在，文件路径：" + cs.FilePath);
                    continue;
                }

                if (!FileHelper.TxtToString(cs.FilePath, ref content))
                {
                    logger.Warn("读取业务配置文件失败，文件路径：" + cs.FilePath);
                    continue;
                }

                // content is reused across iterations, and the parsed values are written directly
                // into this entry's ValueTable by ref.
                if (!content.JsonToObj(ref cs.ValueTable))
                {
                    continue;
                }

                // The freshly parsed entry replaces any cached one as a whole object; keys are not
                // merged.
                configServiceTable.AddOrUpdate(cs.Name, cs, (k,v)=>cs);
            }

            #endregion

            #region 遍历已有业务，清除业务配置字段不存在时 服务端缓存配置字段

            // Values returns a snapshot, so removing entries inside this loop does not throw.
            // Services absent from the new system file are removed. For those still listed, only
            // Flag is copied, so a service skipped above keeps its old values but gets the new
            // Flag.
            foreach (ConfigServiceBean cs in configServiceTable.Values)
            {
                ConfigServiceBean bak = null;
                if (tmpTable.ContainsKey(cs.Name))
                {
                    if (tmpTable[cs.Name].Flag != cs.Flag)
                        cs.Flag = tmpTable[cs.Name].Flag;
                }
                else
                    configServiceTable.TryRemove(cs.Name, out bak);
            }

            #endregion

            logger.Info("初始化配置文件信息！开始："+t.ToString("HH:mm:ss")+" 结束:"+ DateTime.Now.ToString("HH:mm:ss"));
            return true;
        }

        /// <summary>
        /// Returns the stored string, or def (null unless given) when the service or key is
        /// missing; each miss logs a warning.
        /// </summary>
        public static string GetValue(string service,string k, string def = null)
        {
            // The ContainsKey check is followed by TryGetValue, which still returns def if a
            // concurrent Load removes the service in between.
            if (!configServiceTable.ContainsKey(service))
            {
                logger.Warn("配置项不存在! 业务：" + service);
                return def;
            }

            string s = null;
            ConfigServiceBean cs = null;
            ConcurrentDictionary<string, string> vt = null;


            if (!configServiceTable.TryGetValue(service, out cs))
            {
                logger.Warn("配置项获取失败！ 业务：" + service);
                return def;
            }

            vt = cs.ValueTable;

            if (vt.ContainsKey(k))
            {
                if (vt.TryGetValue(k, out s))
                {
                    return s;
                }

                return vt[k];
            }

            logger.Warn("业务名称：" + service+"配置项"+k+"不存在!");

            return def;
        }
    }
}
