/*
 * Collects the session's log lines behind one lock. Each write is formatted once, kept in a capped
 * in-memory list that GetLogText returns, appended to the file named by Initialize, and echoed to
 * the debug output. Writes made before Initialize stay in memory only, because no file is set yet.
 * LogDebug and LogDebugExtra drop their entries unless the matching flag is on, while info,
 * warning and error entries are always written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using iCareCore.Util;

namespace iCareCore.Logging
{
    /// <summary>
    /// The session log: every entry is kept in memory for the log window
    /// (iCareUtilities.DisplayDebugLogText) and, once Initialize has named a file, appended to it.
    /// </summary>
    public static class LogService
    {
        /// <summary>
        /// Guards _entries and _logFile, so entries from different threads reach the list and the
        /// file in the same order.
        /// </summary>
        private static readonly object _sync = new object();
        private static readonly List<string> _entries = new List<string>();
        private static string _logFile;

        /// <summary>
        /// Entries older than this many are dropped from memory (the file keeps them).
        /// </summary>
        public const int MaxEntries = 1000;

        public static bool DebugEnabled { get; set; }

        /// <summary>
        /// Whether the most detailed entries (LogDebugExtra, e.g. every first-chance exception)
        /// are kept.
        /// </summary>
        public static bool DebugExtraEnabled { get; set; }

        public static string LogFile
        {
            get { return _logFile; }
        }

        /// <summary>
        /// Sets the file and both flags together under the lock. Entries already held in memory are
        /// not copied into the new file.
        /// </summary>
        public static void Initialize(string logFile, bool debugEnabled, bool debugExtraEnabled)
        {
            lock (_sync)
            {
                _logFile = logFile;
                DebugEnabled = debugEnabled;
                DebugExtraEnabled = debugExtraEnabled;
            }
        }

        /// <summary>
        /// Builds the text under the lock, one entry per line, so a reader never sees a list that a
        /// writer is trimming.
        /// </summary>
        public static string GetLogText()
        {
            lock (_sync)
            {
                var sb = new StringBuilder();
                foreach (string entry in _entries)
                {
                    sb.AppendLine(entry);
                }
                return sb.ToString();
            }
        }

        public static void LogInfo(string message, string category = null, Caller caller = null)
        {
            Write("INFO", message, category, caller);
        }

        public static void LogDebug(string message, string category = null, Caller caller = null)
        {
            if (DebugEnabled)
            {
                Write("DEBUG", message, category, caller);
            }
        }

        public static void LogDebugExtra(string message, string category = null, Caller caller = null)
        {
            if (DebugExtraEnabled)
            {
                Write("DEBUG+", message, category, caller);
            }
        }

        public static void LogWarning(string message, string category = null, Caller caller = null)
        {
            Write("WARN", message, category, caller);
        }

        public static void LogError(string message, string category = null, Caller caller = null)
        {
            Write("ERROR", message, category, caller);
        }

        private static void Write(string level, string message, string category, Caller caller)
        {
            var sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ').Append(level);
            if (!string.IsNullOrEmpty(category))
            {
                sb.Append(" [").Append(category).Append(']');
            }
            if (caller != null)
            {
                sb.Append(" (").Append(caller).Append(')');
            }
            sb.Append(": ").Append(message);
            string line = sb.ToString();

            lock (_sync)
            {
                _entries.Add(line);
                // Keeps only the newest MaxEntries. When an add brings the list to 1001 entries,
                // the single oldest entry is removed.
                if (_entries.Count > MaxEntries)
                {
                    _entries.RemoveRange(0, _entries.Count - MaxEntries);
                }
                if (_logFile != null)
                {
                    try
                    {
                        // Each line is appended with a separate open and close of the file, so no
                        // handle stays open between writes.
                        File.AppendAllText(_logFile, line + Environment.NewLine);
                    }
                    catch (IOException)
                    {
                        // The in-memory log still holds the entry when the file cannot be written.
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
            // This runs outside the lock, so the debug echo does not hold up other writers.
            Debug.WriteLine(line);
        }
    }
}
