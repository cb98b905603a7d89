/*
 * Serializable service config entry; NonSerialized ValueTable comes back null after binary
 * deserialization and must be refilled.
 */
using System;
using System.Collections.Concurrent;

namespace BaseDll.Mode.Config
{
    [Serializable]
    public class ConfigServiceBean
    {
        public string Name;

        public string FilePath;

        public int Flag;

        [NonSerialized]
        public ConcurrentDictionary<string, string> ValueTable;
    }
}
