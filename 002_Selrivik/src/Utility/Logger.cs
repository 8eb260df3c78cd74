/*
 * Wraps log4net so each class gets a named logger writing into one shared file. The first GetLog
 * call, under a lock, sets up the root of this assembly's log4net repository with a file appender
 * and pattern layout at Debug level. Every later call only creates a named ILog. Every write
 * method prefixes the text with [method] or [method:line] through Testo. Every method that takes
 * an exception passes it on, so log4net writes its details after the line.
 */
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Selrivik.Utility
{
    /// <summary>
    /// Log of one class over log4net; every instance writes to LogDot.txt beside the exe (opened per
    /// write, so the file can be copied while the program runs).
    /// The bool flags of some overloads are kept from the callers; the line is written in any case.
    /// </summary>
    public class Logger
    {
        private static readonly object lockConfig = new object();
        /// <summary>
        /// Guarded by lockConfig, so the appender is added only once even when classes initialise
        /// their static loggers on different threads.
        /// </summary>
        private static bool configurato;
        private readonly ILog log;

        private Logger(string nome)
        {
            // Uses the repository of this assembly, the same one configured in GetLog.
            log = LogManager.GetLogger(typeof(Logger).Assembly, nome);
        }

        public static Logger GetLog(string nome)
        {
            lock (lockConfig)
            {
                if (!configurato)
                {
                    var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Logger).Assembly);
                    var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
                    layout.ActivateOptions();
                    var appender = new FileAppender
                    {
                        File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDot.txt"),
                        AppendToFile = true,
                        LockingModel = new FileAppender.MinimalLock(),
                        Layout = layout
                    };
                    // The layout and the appender must both be activated before use, or the file
                    // is not opened with these settings.
                    appender.ActivateOptions();
                    hierarchy.Root.AddAppender(appender);
                    hierarchy.Root.Level = Level.Debug;
                    // Marking the repository as configured makes log4net treat this setup as its
                    // configuration.
                    hierarchy.Configured = true;
                    configurato = true;
                }
            }
            return new Logger(nome);
        }

        private static string Testo(string msg, string metodo, int riga = 0)
        {
            // Examples: msg x, metodo Salva, riga 12 gives [Salva:12] x. A riga of 0 gives [Salva]
            // x. With no method the text is just x.
            return (string.IsNullOrEmpty(metodo) ? "" : "[" + metodo + (riga > 0 ? ":" + riga : "") + "] ") + msg;
        }

        public void Debug(string msg, string metodo = null) { log.Debug(Testo(msg, metodo)); }

        public void Info(string msg, string metodo = null) { log.Info(Testo(msg, metodo)); }

        public void Warn(string msg, string metodo = null) { log.Warn(Testo(msg, metodo)); }

        public void Warn(string msg, bool segnala, bool scrivi, string metodo = null) { log.Warn(Testo(msg, metodo)); }

        public void Warn(string msg, bool segnala, string metodo, bool scrivi) { log.Warn(Testo(msg, metodo)); }

        /// <summary>
        /// With a null exception the message part is empty, so only the method prefix is written.
        /// </summary>
        public void Error(Exception ex, string metodo = null) { log.Error(Testo(ex?.Message, metodo), ex); }

        public void Error(Exception ex, bool segnala, string metodo = null) { log.Error(Testo(ex?.Message, metodo), ex); }

        public void Error(string msg, Exception ex = null, string metodo = null) { log.Error(Testo(msg, metodo), ex); }

        public void Error(string msg, Exception ex, bool segnala, string metodo = null, int riga = 0) { log.Error(Testo(msg, metodo, riga), ex); }

        public void Error(string msg, Exception ex, bool segnala, string metodo, bool mostra) { log.Error(Testo(msg, metodo), ex); }

        public void ErrorNoWeb(Exception ex, string metodo = null) { log.Error(Testo(ex?.Message, metodo), ex); }
    }
}
