/*
 * Writes log messages to the console, filtered by a level threshold. ConsoleLoggerProvider creates
 * a new ConsoleLogger on each call and passes it the provider's level, plus the name for the named
 * overload. Each logging method either checks the threshold itself or builds a string and forwards
 * it to the single-message overload of the same level, which then checks. Every written line goes
 * through WriteLine, which adds the name as a prefix when one is set.
 */
using System;
using System.Diagnostics;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// ConsoleLogger provider.
    /// </summary>
    public class ConsoleLoggerProvider : ILoggerProvider
    {
        /// <summary>
        /// The constructor assigns the level, so this Info initialiser never takes effect.
        /// </summary>
        LogLevel logLevel = LogLevel.Info;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ConsoleLoggerProvider(LogLevel logLevel)
        {
            this.logLevel = logLevel;
        }

        #region ILoggerProvider Members
        /// <summary>
        /// Gets a logger instance
        /// </summary>
        public ILogger GetLogger()
        {
            return new ConsoleLogger(logLevel);
        }

        /// <summary>
        /// Returns the specified named logger
        /// </summary>
        /// <param name="name">The name of the logger to get</param>
        public ILogger GetLogger(string name)
        {
            return new ConsoleLogger(name, logLevel);
        }

        #endregion
    }

    /// <summary>
    /// A simple console logger to use when no real logger is available.
    /// </summary>
    public class ConsoleLogger : ILogger
    {
        string name;

        /// <summary>
        /// With Debug=3 down to Error=0, a message is written when this threshold is at least the
        /// message's level. For example, Warn (1) lets Warn and Error through and drops Info and
        /// Debug. It can be set after construction.
        /// </summary>
        public LogLevel LogLevel { get; set; }

        public ConsoleLogger()
        {
            LogLevel = LogLevel.Error;
        }

        public ConsoleLogger(LogLevel logLevel)
        {
           this.LogLevel = logLevel;
        }

        public ConsoleLogger(string name, LogLevel logLevel)
        {
           this.name = name;
           this.LogLevel = logLevel;
        }

        #region ILogger Members

        public ILogger GetLogger(string name)
        {
            // The child logger gets the new name but keeps this logger's current level, while
            // GetLogger() below returns this same instance.
            return new ConsoleLogger(name, LogLevel);
        }

        public ILogger GetLogger()
        {
            return this;
        }

        public virtual void Debug(object message)
        {
            if (LogLevel >= LogLevel.Debug)
            {
                WriteLine(message);
            }
        }

        public virtual void Debug(object message, Exception e)
        {
            // String concatenation turns a null message or exception into empty text, and the
            // level check happens in the called overload.
            Debug(message + Environment.NewLine + e);
        }

        public virtual void DebugFormat(string format, params object[] args)
        {
            // string.Format runs before the level check, so its cost and any FormatException occur
            // even when the message is then dropped.
            Debug(string.Format(format, args));
        }

        public virtual void Info(object message)
        {
            if (LogLevel >= LogLevel.Info)
            {
                WriteLine(message);
            }
        }

        public virtual void Info(object message, Exception e)
        {
            Info(message + Environment.NewLine + e);
        }

        public virtual void InfoFormat(string format, params object[] args)
        {
            Info(string.Format(format, args));
        }

        public virtual void Warn(object message)
        {
            if (LogLevel >= LogLevel.Warn)
            {
                WriteLine(string.Format("! {0}", message));
            }
        }

        public virtual void Warn(object message, Exception e)
        {
            Warn(message + Environment.NewLine + e);
        }

        public virtual void WarnFormat(string format, params object[] args)
        {
            Warn(string.Format(format, args));
        }

        public virtual void Error(object message)
        {
            if (LogLevel >= LogLevel.Error)
            {
                // The colour is saved first and restored in finally, so an exception from
                // WriteLine does not leave the console red.
                ConsoleColor c = Console.ForegroundColor;
                try
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    WriteLine(string.Format("!!! {0}", message));
                }
                finally
                {
                    Console.ForegroundColor = c;
                }
            }
        }


        public virtual void Error(object message, Exception e)
        {
            Error(message + Environment.NewLine + e);
        }

        public virtual void ErrorFormat(string format, params object[] args)
        {
            Error(string.Format(format, args));
        }

        #endregion

        private void WriteLine(object message)
        {
            // Only a null name counts as unnamed, so an empty name still gives a ": " prefix.
            if (name == null)
            {
                Console.WriteLine(message);
            }
            else
            {
                Console.WriteLine(string.Format("{0}: {1}", name, message));
            }
        }
    }
}
