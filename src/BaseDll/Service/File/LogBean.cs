/*
 * Queue entry for LogService: level, prepared text, an optional object that the file thread
 * serializes later, and the creation time.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using BaseDll.Base.Helper;

namespace BaseDll.Service.File
{
    internal class LogBean
    {
        public int Level;
        public StringBuilder Str;
        public Object Obj;
        public DateTime Time = DateTime.Now;
    }
}
