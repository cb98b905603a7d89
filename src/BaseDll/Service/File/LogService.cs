/*
 * Asynchronous logger. Each instance tags messages with a class name and enqueues them on a static
 * queue shared by every instance. A background file thread drains that queue in batches,
 * serializes any attached object to JSON, appends the lines at or above FileLevel to the log
 * folder, and forwards every entry to a second queue. A console thread drains the second queue
 * and, when IsConsole is true, prints entries at or above LogLevel in a colour per level. Nothing
 * is written until Start is called; Stop lets both threads empty their queues and then exit.
 */
using BaseDll.Base.Helper;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Text;

namespace BaseDll.Service.File
{
    public class LogService
    {

        /// <summary>
        /// Filled by every logging method and drained only by RunFile.
        /// </summary>
        private static ConcurrentQueue<LogBean> logBuffer = new ConcurrentQueue<LogBean>();
        /// <summary>
        /// Receives every entry RunFile dequeues, whatever its level; RunConsole applies LogLevel
        /// when printing.
        /// </summary>
        private static ConcurrentQueue<LogBean> consoleBuffer = new ConcurrentQueue<LogBean>();

        public static bool IsExit { get; set; }
        public static bool IsConsole { get; set; }
        public static bool IsWeb { get; set; }

        /// <summary>
        /// Levels are 0 debug, 1 info, 2 warn and 3 error. A call is queued if its level passes
        /// either threshold; afterwards FileLevel gates the file and LogLevel gates the console.
        /// Example: with FileLevel 0 and LogLevel 1, a Debug entry is queued and written to the
        /// file but not printed.
        /// </summary>
        public static int LogLevel = 1;
        public static int FileLevel = 0;
        
        
        private static string FilePath { get; set; }

        static LogService()
        {
            IsExit = false;
            IsWeb = false;
            IsConsole = false;
            // Fixed at type initialization from the current directory at that moment; changing the
            // directory later does not move the log.
            FilePath = System.IO.Path.Combine(Environment.CurrentDirectory, "log");
        }
        public LogService()
        {
        }
        public LogService(string cName)
        {
            // The name appears in every header line; the parameterless constructor leaves it null,
            // and the header then shows it as empty.
            clzName = cName;
        }
        private string clzName { get; set; }

        public void Debug(string msg)
        {
            // The check passes when either threshold is at or below the level, so with the default
            // FileLevel of 0 every level is queued.
            if (0 >= FileLevel || 0 >= LogLevel)
            {
                // The header ends with a newline, and the message follows on the next line
                // indented by three spaces.
                logBuffer.Enqueue(new LogBean { Level = 0, Str = (new StringBuilder(700)).Append("<DEBUG> [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] {").Append(clzName).AppendLine("}").Append("   ").Append(msg), Obj = null });
            }
        }
        public void Debug<T>(T obj, string start = "", string end = "")
        {
            // In the generic overloads the header names the type T, the start text follows, and
            // obj is attached for RunFile to serialize after it.
            if (0 >= FileLevel || 0 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 0, Str = (new StringBuilder(700)).Append("<DEBUG> [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] - [").Append(clzName).Append("] - [").Append(typeof(T).Name).AppendLine("]").Append("   ").Append(start), Obj = obj });
            }
        }

        public void Info(string msg)
        {
            if (1 >= FileLevel || 1 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 1, Str = (new StringBuilder(700)).Append("<INFO> [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] {").Append(clzName).AppendLine("}").Append("   ").Append(msg), Obj = null });
            }
        }
        public void Info<T>(T obj, string start = "", string end = "")
        {
            if (1 >= FileLevel || 1 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 1, Str = (new StringBuilder(700)).Append("<INFO>  [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] - [").Append(clzName).Append("] - [").Append(typeof(T).Name).AppendLine("]").Append("   ").Append(start), Obj = obj });
            }
        }

        public void Warn(string msg)
        {
            if (2 >= FileLevel || 2 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 2, Str = (new StringBuilder(700)).Append("<WARN> [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] {").Append(clzName).AppendLine("}").Append("   ").Append(msg), Obj = null });
            }
        }
        public void Warn<T>(T obj, string start = "", string end = "")
        {
            if (2 >= FileLevel || 2 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 2, Str = (new StringBuilder(700)).Append("<WARN>  [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] - [").Append(clzName).Append("] - [").Append(typeof(T).Name).AppendLine("]").Append("   ").Append(start), Obj = obj });
            }
        }

        public void Error(string msg)
        {
            if (3 >= FileLevel || 3 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 3, Str = (new StringBuilder(700)).Append("<ERROR> [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] {").Append(clzName).AppendLine("}").Append("   ").Append(msg), Obj = null });
            }
        }
        public void Error<T>(T obj, string start = "", string end = "")
        {
            if (3 >= FileLevel || 3 >= LogLevel)
            {
                logBuffer.Enqueue(new LogBean { Level = 3, Str = (new StringBuilder(700)).Append("<ERROR>  [").Append(DateTime.Now.ToString("HH:mm:ss.ffff")).Append("] - [").Append(clzName).Append("] - [").Append(typeof(T).Name).AppendLine("]").Append("   ").Append(start), Obj = obj });
            }
        }





        /// <summary>
        /// Both threads are created once at type initialization and run only after Start.
        /// </summary>
        private static Thread fileThread = new Thread(RunFile);
        private static Thread consoleThread = new Thread(RunConsole);
        /// <summary>
        /// Starts only threads in the Unstarted state, so repeated calls leave running threads
        /// alone. Calling Start after Stop, before a thread has exited, clears IsExit, so that
        /// thread simply keeps running.
        /// </summary>
        public static void Start()
        {
            IsExit = false;
            if (fileThread == null) { return; }
            //Stop之后再Start：结束的线程不能再启动，换新线程
            if (fileThread.ThreadState.HasFlag(System.Threading.ThreadState.Stopped)) { fileThread = new Thread(RunFile); }
            if (consoleThread.ThreadState.HasFlag(System.Threading.ThreadState.Stopped)) { consoleThread = new Thread(RunConsole); }

            if (fileThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                // As background threads they end with the process, even while entries are still
                // queued.
                fileThread.IsBackground = true;
                fileThread.Start();
            }

            if (consoleThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                consoleThread.IsBackground = true;
                consoleThread.Start();
            }
        }

        /// <summary>
        /// Only sets the flag and returns at once; each loop exits after its queue is empty.
        /// </summary>
        public static void Stop()
        {
            IsExit = true;
        }


        private static void RunFile()
        {
            // One buffer reused for every batch and cleared after each write.
            StringBuilder allStr = new StringBuilder(737373);
            LogBean logObj = null;

            int count = 0;
            // Keeps running after Stop until the queue is empty, then exits.
            while (!IsExit || 0 < logBuffer.Count)
            {
                // Idle polling: sleeps 700 ms whenever nothing is queued.
                if (logBuffer.Count == 0)
                {
                    Thread.Sleep(700);
                    continue;
                }

                count = 0;
                // Takes at most 300 entries per batch, giving one file write per batch. Example:
                // 750 queued entries are written in batches of 300, 300 and 150, with a 100 ms
                // pause between batches.
                do
                {
                    if (logBuffer.TryDequeue(out logObj))
                    {


                        // The object is serialized here on the writer thread, so the log shows its
                        // state at dequeue time, not at the logging call.
                        if (null != logObj.Obj)
                        {
                            string json = string.Empty;

                            StringHelper.ObjToJson(logObj.Obj, ref json);
                            logObj.Str.Append(json);
                        }
                        ++count;

                        // Entries below FileLevel skip the file but are still passed on to the
                        // console queue.
                        if (FileLevel <= logObj.Level)
                        {
                            allStr.AppendLine(logObj.Str.ToString());
                        }
                        consoleBuffer.Enqueue(logObj);
                    }
                }
                while (0 < logBuffer.Count && count < 300);

                // Skips the write when every entry in the batch was filtered out.
                if (!string.IsNullOrWhiteSpace(allStr.ToString()))
                {
                    FileHelper.WriteToLog(FilePath, allStr.ToString());
                }
                    
                Thread.Sleep(100);
                // Cleared after the pause so the next batch starts empty.
                allStr.Clear();

            }
        }
        private static void RunConsole()
        {
            LogBean logObj = null;

            while (!IsExit || 0 < consoleBuffer.Count)
            {
                Thread.Sleep(100);


                // Takes at most 100 entries per 100 ms pass. Because the bound re-reads Count
                // while entries are dequeued, fewer may be taken. Example: with 10 queued, the
                // loop stops at i = 5 with Count = 5, so 5 entries are handled in that pass.
                for (int i = 0; i < 100 && i < consoleBuffer.Count; i++)
                {
                    // Entries are dequeued even when IsConsole is false or their level is below
                    // LogLevel, so they are dropped rather than kept.
                    if (consoleBuffer.TryDequeue(out logObj) && IsConsole && LogLevel <= logObj.Level)
                    {
                        // The colour stays set on the console after printing, so each entry sets
                        // it again before writing.
                        switch (logObj.Level)
                        {
                            case 0: Console.ForegroundColor = ConsoleColor.Gray; break;
                            case 1: Console.ForegroundColor = ConsoleColor.White; break;
                            case 2: Console.ForegroundColor = ConsoleColor.Yellow; break;
                            case 3: Console.ForegroundColor = ConsoleColor.Red; break;
                            default: Console.ForegroundColor = ConsoleColor.White; break;
                        
                        }
                        Console.WriteLine(logObj.Str.ToString());
                    }
                }

            }
        }

    }
}
