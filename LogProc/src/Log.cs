using System;
using log4net;

namespace LogProc
{
    public sealed class Log
    {
        /// <summary>
        /// Every message goes through the single logger named "Loggers", so its configured level
        /// decides what is written.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger("Loggers");
        private static void Fatal(object msg) { if (log.IsFatalEnabled)log.Fatal(msg); }
        private static void Fatal(object msg, Exception ex) { if (log.IsFatalEnabled) log.Fatal(msg, ex); }
        /// <summary>
        /// Error (with or without an exception), Info and Debug are public; the program calls them
        /// under the name LogHelper. Fatal, Warn and the other overloads are private to this class.
        /// </summary>
        public static void Error(object msg) { if (log.IsErrorEnabled) log.Error(msg); }
        public static void Error(object msg, Exception ex) { if (log.IsErrorEnabled)log.Error(msg, ex); }
        private static void Warn(object msg) { if (log.IsWarnEnabled) log.Warn(msg); }
        /// <summary>
        /// This overload is gated on the Error level, not the Warn level.
        /// </summary>
        private static void Warn(object msg, Exception ex) { if (log.IsErrorEnabled)log.Warn(msg, ex); }
        public static void Info(object msg) { if (log.IsInfoEnabled) log.Info(msg); }
        private static void Info(object msg, Exception ex) { if (log.IsInfoEnabled)log.Info(msg, ex); }
        public static void Debug(object msg) { if (log.IsDebugEnabled)log.Debug(msg); }
        private static void Debug(object msg, Exception ex) { if (log.IsDebugEnabled)log.Debug(msg, ex); }
    }
}
