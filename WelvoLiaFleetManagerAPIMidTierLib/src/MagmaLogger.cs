/*
 * Adapter that implements a logging interface and its provider on top of the static Logger. Debug
 * and Info both log at information level, Error and Warn at their own levels, and GetLogger
 * returns this same instance for any name.
 */
using System;
using WelvoLia.CydeVo.Logging;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    class MagmaLogger : ILogger, ILoggerProvider
    {
        /// <summary>
        /// Message and exception are joined by a newline; concatenation writes a null message or
        /// exception as nothing.
        /// </summary>
        public void Debug(object message, Exception e)
        {
            Logger.TraceInformation(message + Environment.NewLine + e);
        }

        public void Debug(object message)
        {
            Logger.TraceInformation(message == null ? "" : message.ToString());
        }

        /// <summary>
        /// A null format becomes empty; args go to the Logger overload that applies string.Format.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            Logger.TraceInformation(format ?? "", args);
        }

        public void Error(object message, Exception e)
        {
            Logger.TraceError(message + Environment.NewLine + e);
        }

        public void Error(object message)
        {
            Logger.TraceError(message == null ? "" : message.ToString());
        }

        public void ErrorFormat(string format, params object[] args)
        {
            // This is the only format path that catches formatting errors; the other Format
            // methods let them reach the caller.
            Logger.TraceError(format ?? "", args);
        }

        public void Info(object message, Exception e)
        {
            Logger.TraceInformation(message + Environment.NewLine + e);
        }

        public void Info(object message)
        {
            Logger.TraceInformation(message == null ? "" : message.ToString());
        }

        public void InfoFormat(string format, params object[] args)
        {
            Logger.TraceInformation(format ?? "", args);
        }

        public void Warn(object message, Exception e)
        {
            Logger.TraceWarning(message + Environment.NewLine + e);       
        }

        public void Warn(object message)
        {
            Logger.TraceWarning(message == null ? "" : message.ToString());
        }

        public void WarnFormat(string format, params object[] args)
        {
            Logger.TraceWarning(format ?? "", args);
        }

        public ILogger GetLogger(string name)
        {
            return this;
        }

        public ILogger GetLogger()
        {
            return this;
        }
    }
}
