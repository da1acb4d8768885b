/*
 * Static front over log4net: the static constructor configures log4net from the application's XML
 * configuration and takes one logger, and every trace method ends in one of four level calls.
 * Format overloads build text with string.Format, and exception tracing chooses level and detail
 * from the exception type.
 */
using System;
using System.Diagnostics;

using log4net;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class Logger
    {
        private static ILog _log;

        static Logger()
        {
            log4net.Config.XmlConfigurator.Configure();
            _log = LogManager.GetLogger("");
        }

        /// <summary>
        /// Returns the text unchanged; every level call passes through it.
        /// </summary>
        private static string ForgeLogEntry(string str)
        {
            return str;
        }

        public static void TraceDebug(string info)
        {
            _log.Debug(ForgeLogEntry(info));
        }

        /// <summary>
        /// A format with more placeholders than arguments throws FormatException to the caller;
        /// only the TraceError overload catches it.
        /// </summary>
        public static void TraceDebug(string format, params object[] args)
        {
            Logger.TraceDebug(string.Format(format, args));
        }

        public static void TraceInformation(string info)
        {
            _log.Info(ForgeLogEntry(info));
        }

        public static void TraceInformation(string format, params object[] args)
        {
            Logger.TraceInformation(string.Format(format, args));
        }

        public static void TraceWarning(string info)
        {
            _log.Warn(ForgeLogEntry(info));
        }

        public static void TraceWarning(string format, params object[] args)
        {
            Logger.TraceWarning(string.Format(format, args));
        }

        public static void TraceError(string info)
        {
            _log.Error(ForgeLogEntry(info));
        }

        /// <summary>
        /// A bad format is caught, and the exception text is logged as the error instead.
        /// </summary>
        public static void TraceError(string format, params object[] args)
        {
            try
            {
                Logger.TraceError(string.Format(format, args));
            }
            catch (Exception e)
            {
                Logger.TraceError(e.ToString());
            }
        }

        public static void TraceException(Exception ex)
        {
            Logger.TraceException(null, null, null, ex);
        }

        public static void TraceException(string sessionId, string username, string functionName, Exception ex)
        {
            // Context values fill the brackets; the one-argument overload passes nulls, which
            // string.Format writes as nothing: "[] [] [] Exception caught in ".
            string info = string.Format("[{0}] [{1}] [{2}] Exception caught in ", sessionId, username, functionName);
            try
            {
                // Authentication, quota and input-parameter exceptions become warnings with the
                // message only. One-time errors become warnings with the full ToString text
                // including the stack trace. Every other exception is an error with full text.
                if ((ex is ExceptionAuthentication) || (ex is ExceptionOneTimeError) || (ex is ExceptionQuota) || (ex is ExceptionAPIInputParam))
                {
                    if ((ex is ExceptionAuthentication) || (ex is ExceptionQuota) || (ex is ExceptionAPIInputParam))
                    {
                        Logger.TraceWarning(info + ex.Source + ": " + ex.Message);
                    }
                    else
                    {
                        Logger.TraceWarning(info + ex.Source + ": " + ex.ToString());
                    }
                }
                else
                {
                    Logger.TraceError(info + ex.Source + ": " + ex.ToString());
                }
            }
            catch (Exception e)
            {
                Logger.TraceError(e.ToString());
            }
        }
    }
}
