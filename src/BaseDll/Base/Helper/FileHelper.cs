/*
 * Appends text to a per-day log file and reads whole text files, both as UTF-8, catching all
 * exceptions instead of passing them on. WriteToLog reports its own failures only on standard
 * error, while TxtToString warns through the class's static logger and returns false, leaving
 * content as it was.
 */
using System;
using System.IO;
using System.Text;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper
{
    public static class FileHelper
    {

        private static LogService logger = new LogService("FileHelper");

        /// <summary>
        /// 追加写入当天的日志文件（不经LogService记录错误，避免日志自我循环）
        /// </summary>
        public static void WriteToLog(string folder, string text)
        {
            try
            {
                Directory.CreateDirectory(folder);
                // The name comes from the local date at each call, so writes on either side of
                // midnight go to different files.
                string path = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                System.IO.File.AppendAllText(path, text, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("WriteToLog Error:" + folder + " ErrMsg:" + ex.Message);
            }
        }

        /// <summary>
        /// 读取整个文本文件
        /// </summary>
        public static bool TxtToString(string path, ref string content)
        {
            try
            {
                content = System.IO.File.ReadAllText(path, Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                logger.Warn("TxtToString Error:" + path + " ErrMsg:" + ex.Message);
                return false;
            }
        }
    }
}
