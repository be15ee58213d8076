using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 日志: appends one line per call to TCPP2PCLIENT.log beside the program.
    /// </summary>
    public class Logger
    {
        public enum LogLevel
        {
            Error
        }

        private readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TCPP2PCLIENT.log");

        /// <summary>
        /// Shared by all loggers of the process, since they write to one file.
        /// </summary>
        private static readonly object fileLock = new object();

        public void LogWrite(LogLevel level, string func, string text)
        {
            lock (fileLock)
            {
                File.AppendAllText(fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + func + ": " + text + Environment.NewLine);
            }
        }
    }
}
