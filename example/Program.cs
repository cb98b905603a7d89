/*
 * Runs a console demo. It loads the system configuration named by the first argument, or
 * example/system.json if none is given, and reads the SYS connection string from it. It then
 * rebuilds and fills a TxlGroup table, reads the table back and prints it, and prints a text reply
 * object. Main returns Run's result as the exit code: 0 on success, 1 if configuration fails to
 * load, 2 if SQL Server cannot be reached.
 */
using System;
using System.Threading;
using BaseDll.Base.Def;
using BaseDll.Base.Helper;
using BaseDll.Mode.IDCode.WX.In;
using BaseDll.Mode.TXL;
using BaseDll.Service.File;

namespace BaseDll.Example
{
    /// <summary>
    /// 示例：配置、日志、SqlHelper与微信回复，参数为系统配置文件
    /// </summary>
    public static class Program
    {
        private static LogService logger = new LogService("Example");

        public static int Main(string[] args)
        {
            LogService.IsConsole = true;
            LogService.Start();
            try
            {
                return Run(args.Length > 0 ? args[0] : "example/system.json");
            }
            finally
            {
                //等待日志线程写完并显示队列后再停止
                Thread.Sleep(1500);
                // This runs in finally, so logging is stopped even when Run throws.
                LogService.Stop();
            }
        }

        private static int Run(string sysPath)
        {
            //系统配置文件指定SYSTEM业务的配置文件，其中有连接字符串
            new ConfigBaseService(sysPath);
            // The constructed instance is discarded, so only the static state behind Load and
            // GetValue is relied on.
            if (!ConfigBaseService.Load())
            {
                return 1;
            }
            string connectStr = ConfigBaseService.GetValue(ConstServiceType.SYS, "ConnectString");
            if (!SqlHelper.IsConnect(connectStr))
            {
                logger.Error("SQL Server无法连接：" + connectStr);
                return 2;
            }

            // Dropping the table first lets every run start empty, so the two inserts never
            // produce duplicate GroupIds.
            SqlHelper.Submit(connectStr, "drop table if exists TxlGroup; create table TxlGroup (GroupId int, Account nvarchar(50), GroupName nvarchar(50), Status nvarchar(10), CreateDate datetime)");
            SqlHelper.Submit(connectStr, new TxlGroupBean { GroupId = 1, Account = "demo", GroupName = "Friends", Status = "1", CreateDate = "2026-12-10 08:30:00" }, 1, "TxlGroup");
            SqlHelper.Submit(connectStr, new TxlGroupBean { GroupId = 2, Account = "demo", GroupName = "Family", Status = "1", CreateDate = "2026-12-10 09:15:00" }, 1, "TxlGroup");

            // Ordering by GroupId prints group 1 (Friends) before group 2 (Family).
            foreach (TxlGroupBean g in SqlHelper.GetList<TxlGroupBean>(connectStr, "select * from TxlGroup order by GroupId", isProperties: false))
            {
                Console.WriteLine("group " + g.GroupId + ": " + g.GroupName + " (" + g.Account + ", " + g.CreateDate + ")");
            }
            // After the two inserts on a fresh table this prints 2.
            Console.WriteLine("count: " + SqlHelper.GetScalar(connectStr, "select count(*) from TxlGroup"));

            WXInMTTxtBean reply = new WXInMTTxtBean { ToUserName = "user-openid", FromUserName = "platform-id", Content = "2 groups" };
            // The create time is stamped from the local clock before the reply is serialized by
            // ToString.
            reply.SetMTCreateTime(DateTime.Now);
            Console.Write(reply.ToString());
            logger.Info("example done");
            return 0;
        }
    }
}
