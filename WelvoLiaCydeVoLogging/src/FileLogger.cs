using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace WelvoLia.CydeVo.Logging
{
    /// <summary>
    /// A class to initialise logging to a file that will 
    /// auto switch on a change of day (local time).
    /// </summary>
    public class FileLoggerProvider : ILoggerProvider
    {
        readonly FileLogger _fileLogger;

        List<char> _invalidPathChars = new List<char>(Path.GetInvalidPathChars());
        List<char> _invalidFileNameChars = new List<char>(Path.GetInvalidFileNameChars());

        /// <summary>
        /// Construct a FileLoggerProvider that passes logging through to
        /// a FileLogger.
        /// </summary>
        /// <param name="logLevel">The log level at which to start actually logging.</param>
        /// <param name="logFileName">The base name of the log file that will be generated. Must be filename valid.</param>
        /// <param name="logPath">The directory path to write log files too. Must be directory path valid.</param>
        /// <param name="maximumLogFileAge">Any log files greater than this age will be deleted.</param>
        public FileLoggerProvider(LogLevel logLevel, string logFileName, string logPath, TimeSpan maximumLogFileAge)
        {
            // An empty path or one containing any character from Path.GetInvalidPathChars is
            // rejected before any logger exists, so a FileLogger is never built with a path that
            // fails this check.
            if (!IsValidLogPath(logPath))
            {
                throw new ArgumentOutOfRangeException("logPath", "The logPath parameter is not valid");
            }
            // The base name is checked against the stricter file name set, so it cannot contain
            // directory separators and always lands directly inside logPath.
            if (!IsValidFileName(logFileName))
            {
                throw new ArgumentOutOfRangeException("logFileName", "The logFileName parameter is not valid");
            }

            // One FileLogger is created here and shared by every GetLogger call, so all callers
            // append to the same daily file under the same lock.
            _fileLogger = new FileLogger(logLevel, logPath, logFileName, maximumLogFileAge);
        }

        #region ILoggerProvider Members

        /// <summary>
        /// Returns the FileLogger used in the construction of this file logger provider
        /// object.
        /// </summary>
        /// <param name="name">Not used.</param>
        /// <returns>The FileLogger object used in construction.</returns>
        ILogger ILoggerProvider.GetLogger(string name)
        {
            // The name is ignored; every named logger is this same instance and writes lines with
            // no name in them.
            return _fileLogger;
        }

        /// <summary>
        /// Returns the FileLogger used in the construction of this file logger provider
        /// object.
        /// </summary>
        /// <returns>The FileLogger object used in construction.</returns>
        ILogger ILoggerProvider.GetLogger()
        {
            return _fileLogger;
        }

        #endregion

        /// <summary>
        /// Returns false for null or empty input as well as for any invalid character; it does not
        /// check that the directory exists, since it is created later on first write.
        /// </summary>
        private bool IsValidLogPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            foreach (var c in path)
            {
                if (_invalidPathChars.Contains(c))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same rule as IsValidLogPath but against Path.GetInvalidFileNameChars, which also
        /// includes path separators.
        /// </summary>
        private bool IsValidFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            foreach (var c in fileName)
            {
                if (_invalidFileNameChars.Contains(c))
                {
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// A simple logging class to log messages to file.
    /// Will generate a new log file every day based on local time 
    /// with a suffix of the current process id.
    /// Will auto delete any log with an older age than the 
    /// time supplied at construction.
    /// </summary>
    public class FileLogger : ILogger
    {
        private readonly string _logPath;
        private readonly string _logFileBaseName;
        private readonly LogLevel _logLevel = LogLevel.Debug;
        private readonly string _dateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// This seven day default is always replaced by the constructor argument.
        /// </summary>
        private readonly TimeSpan _maximumLogFileAge = TimeSpan.FromDays(7);
        private readonly object _LOCK_OBJECT = new object();

        /// <summary>
        /// Empty until the first write, so the first call to IsLogFileSwitchDue always reports a
        /// switch and sets the real file name.
        /// </summary>
        string _currentLogFile = string.Empty;

        /// <summary>
        /// Constructs a log file logger.
        /// </summary>
        /// <param name="logLevel">Level of error / debug logging to track.</param>
        /// <param name="logPath">Directory path to write log files to.</param>
        /// <param name="logFileName">The base name of the log file to write to.</param>
        /// <param name="maximumLogFileAge">Delete log files older than this age.</param>
        public FileLogger(LogLevel logLevel, string logPath, string logFileName, TimeSpan maximumLogFileAge)
        {
            // Messages whose level value is greater than this are dropped; with the LogLevel
            // numbering, Error (0) always passes and Debug (3) passes only when this is Debug.
            _logLevel = logLevel;
            _logPath = logPath;
            _logFileBaseName = logFileName;
            _maximumLogFileAge = maximumLogFileAge;
        }

        /// <summary>
        /// Every caught exception in this class is routed here, and it does nothing, so logging
        /// failures never reach the caller.
        /// </summary>
        private void OnException(Exception e)
        {
        }

        /// <summary>
        /// Returns the string representation of the current date and time format.
        /// </summary>
        public string DateFormat { get { return _dateFormat; } }

        /// <summary>
        /// Returns the current log path.
        /// </summary>
        public string LogPath { get { return _logPath; } }

        #region ILogger Members

        /// <summary>
        /// Returns the name of the supplied log level.
        /// </summary>
        public string GetDebugLevelName(LogLevel level)
        {
            return level.ToString(); 
        }

        /// <summary>
        /// Returns the current thread id based on the GetHashCode 
        /// of the Current thread object.
        /// </summary>
        /// <returns>A number that identifies the current thread.</returns>
        private int GetThreadID()
        {
            // This is the managed thread's hash code, not the operating system thread id.
            return Thread.CurrentThread.GetHashCode();
        }

        /// <summary>
        /// Returns the current process (application) ID.
        /// A unique number to identify this particular instance of the
        /// application in memory / thread manager.
        /// </summary>
        /// <returns>A number that identifies this application in operating system memory.</returns>
        private int GetProcessID()
        {
            return Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// Logs any object as the log message using its string representation.
        /// </summary>
        /// <param name="level">The level to write this log at.</param>
        /// <param name="message">The object to log.</param>
        public void Log(LogLevel level, object message)
        {
            // Wrapping the object as the single argument of "{0}" means braces inside the message
            // text are never treated as format items.
            Log(level, "{0}", new object[] { message });
        }

        /// <summary>
        /// Logs a string message but passing a null object or a 
        /// string containing format arguments.
        /// </summary>
        /// <param name="level">The level to write this log at.</param>
        /// <param name="format">A message containing format arguments or a null string.</param>
        /// <param name="args">An array of arguments to pass to the format string requested.</param>
        public void Log(LogLevel level, string format, params object[] args)
        {
            //if the current writing level is greater than the current debug level
            //ignore this log request
            if (level > _logLevel) return;

            // Only FormatException is caught here; file errors are already absorbed inside
            // WriteToLogFile.
            try
            {
                //the format used for the date and time is yyyy-MM-dd HH:mm:ss.fff 
                //(e.g.,  "1999-03-01 07:20:44.383").
                string msg = FormatLogMessage(level, format, args);

                WriteToLogFile(msg);

            }
            catch (FormatException e)
            {
                OnException(e);
            }
        }

        /// <summary>
        /// Prepends the current date, thread id and log level to
        /// the start of an existing log message and returns this for writing.
        /// </summary>
        /// <param name="level">Log level</param>
        /// <param name="format">Format string with arguments.</param>
        /// <param name="args">Format arguments</param>
        /// <returns>The formatted string.</returns>
        private string FormatLogMessage(LogLevel level, string format, params object[] args)
        {
            // Local time is used both here and in the file name, so a line's date always matches
            // the day in the name of the file it lands in.
            string msg = DateTime.Now.ToString(_dateFormat);
            // The thread hash is padded to at least three digits and the level name plus colon to
            // six characters, e.g. "Info:" becomes "Info: " so message text lines up across
            // levels.
            msg += string.Format(" {0:000} {1} ", GetThreadID(), (GetDebugLevelName(level) + ":").PadRight(6, ' '));
            // A null format logs an empty message and a null args array is replaced by an empty
            // one, so a format with no placeholders still works; a format with placeholders then
            // throws FormatException.
            msg += string.Format(format ?? string.Empty, args ?? new object[0]);
            return msg;
        }

        /// <summary>
        /// Returns the current log file name. This is a concatenation
        /// of the log file name, current local date and process ID.
        /// </summary>
        /// <returns>The log file name.</returns>
        private string GetLogFileName()
        {
            // Produces, for base "app" on 1 March 1999 in process 4120, "app-19990301-4120.log";
            // the process id keeps concurrent processes out of each other's files.
            return string.Format("{0}-{1:yyyyMMdd}-{2:0}.log", 
                _logFileBaseName, DateTime.Now, GetProcessID());
        }

        /// <summary>
        /// Writes the formatted line of text to the current log file.
        /// Will create a new file if the current day (local time) does not
        /// match the current log file date.
        /// Will delete any old log files that are over the time supplied at 
        /// construction.
        /// Will create required directories to write to a file path that
        /// may not exist.
        /// </summary>
        /// <param name="msg">The message to write to the current log file.</param>
        private void WriteToLogFile(string msg)
        {
            try
            {
                // The switch check runs before taking the write lock, so two threads crossing
                // midnight may both switch; both compute the same name, so they still write to one
                // file.
                SwitchToNewLogFileIfDue();

                //attempt to lock here to prevent multiple threads from writing to the file 
                //at the same time
                lock (_LOCK_OBJECT)
                {
                    File.AppendAllText(_currentLogFile, msg + Environment.NewLine);
                }
            }
            catch (Exception e)
            {
                OnException(e);
                //unable to log errors so ignore this exception and continue
            }
        }

        /// <summary>
        /// Returns true if a file switch is due, i.e., the current log file is not
        /// matched to the current date.
        /// </summary>
        /// <returns>True if the current local date does not match the current log file date.</returns>
        private bool IsLogFileSwitchDue()
        {
            lock (_LOCK_OBJECT)
            {
                // Comparing only the file name part means a change of day or of process id yields
                // a new file, while the directory is fixed.
                return Path.GetFileName(_currentLogFile) != GetLogFileName();
            }
        }

        /// <summary>
        /// Creates a new log file if a switch is due or does nothing.
        /// </summary>
        private void SwitchToNewLogFileIfDue()
        {
            if (IsLogFileSwitchDue())
            {
                SwitchToNewLogFile();
            }
        }

        /// <summary>
        /// Creates a log directory and new log file. Also deletes old log
        /// files based on local time.
        /// </summary>
        private void SwitchToNewLogFile()
        {
            // The directory is created before the new name is set so the following AppendAllText
            // has somewhere to write; a failure here surfaces as a swallowed write error instead.
            CreateLogDirectory();

            lock (_LOCK_OBJECT)
            {
                _currentLogFile = Path.Combine(_logPath, GetLogFileName());
            }

            // Old files are pruned only when a switch happens, at most about once a day per
            // logger, not on every write.
            DeleteOldLogFiles(_maximumLogFileAge);
        }

        /// <summary>
        /// Creates a directory to write the log to if it does not already exist.
        /// Will ignore any failures to creates the log path.
        /// </summary>
        private void CreateLogDirectory()
        {
            try
            {
                if (!Directory.Exists(_logPath))
                {
                    Directory.CreateDirectory(_logPath);
                }
            }
            catch (Exception e)
            {
                OnException(e);
            }
        }

        /// <summary>
        /// Returns all existing log files in the current log path
        /// with the supplies log file base name.
        /// Will return an empty array if any exceptions are thrown.
        /// </summary>
        /// <returns>An array of files in the log path directory.</returns>
        private FileInfo[] GetExistingLogFiles()
        {
            try
            {
                DirectoryInfo logDir = new DirectoryInfo(_logPath);
                // The pattern is the base name followed by anything then ".log", so files of other
                // loggers whose base name starts with this one also match and may be deleted.
                return logDir.GetFiles(_logFileBaseName + "*.log");
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            // Any failure to list files yields an empty array so pruning quietly does nothing.
            return new FileInfo[] { };
        }

        /// <summary>
        /// Deletes all old log files that are greater than the supplied age.
        /// </summary>
        /// <param name="maximumAge">Maximum age of any log file in the current log path directory.</param>
        private void DeleteOldLogFiles(TimeSpan maximumAge)
        {
            FileInfo[] logFiles = GetExistingLogFiles();

            if (logFiles.Length == 0)
            {
                return;
            }

            foreach (FileInfo file in logFiles)
            {
                DeleteLogFileIfOld(file, maximumAge);
            }
        }

        /// <summary>
        /// Deletes the file if it is older than the supplied age, doesn't stop on a thrown
        /// exception.
        /// </summary>
        /// <param name="file">File to test for deletion</param>
        /// <param name="maximumAge">Maximum age for any file passed</param>
        private void DeleteLogFileIfOld(FileInfo file, TimeSpan maximumAge)
        {
            try
            {
                // The age is measured from the last write time in UTC, so a file still being
                // written today is never old enough to delete.
                if (DateTime.UtcNow.Subtract(file.LastWriteTimeUtc) > maximumAge)
                {
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                // Catching per file lets one locked or protected file not stop the rest from being
                // checked.
                OnException(ex);
            }
        }

        /// <summary>
        /// Logs the message and the exception at the logging level of Debug.
        /// </summary>
        /// <param name="message">Message to log before the exception.</param>
        /// <param name="e">Exception to log.</param>
        public void Debug(object message, Exception e)
        {
            Log(LogLevel.Debug, message + Environment.NewLine + e);
        }

        /// <summary>
        /// Logs any Object as the log message a the logging level of Debug.
        /// </summary>
        /// <param name="message">Object to log that must implement a meaningful ToSting() method.</param>
        public void Debug(object message)
        {
            Log(LogLevel.Debug, message);
        }

        /// <summary>
        /// Logs any string formatted Object as the log message a the logging level of Debug.
        /// </summary>
        /// <param name="format">Message to log that takes format aruments e.g., "{0}".</param>
        /// <param name="args">Arguments to pass to format, i.e. Format(args).</param>
        public void DebugFormat(string format, params object[] args)
        {
            Log(LogLevel.Debug, format, args);
        }

        /// <summary>
        /// Logs the message and the exception at the logging level of Error.
        /// </summary>
        /// <param name="message">Message to log before the exception.</param>
        /// <param name="e">Exception to log.</param>
        public void Error(object message, Exception e)
        {
            Log(LogLevel.Error, message + Environment.NewLine + e);
        }

        /// <summary>
        /// Logs any Object as the log message a the logging level of Error.
        /// </summary>
        /// <param name="message">The object to log in a Log() call.</param>
        public void Error(object message)
        {
            Log(LogLevel.Error, message);
        }

        /// <summary>
        /// Logs any string formatted Object as the log message a the logging level of Error.
        /// </summary>
        /// <param name="format">The format string for the message.</param>
        /// <param name="args">The arguments to pass to the format method.</param>
        public void ErrorFormat(string format, params object[] args)
        {
            Log(LogLevel.Error, format, args);
        }

        /// <summary>
        /// Logs the message and the exception at the logging level of Info.
        /// </summary>
        /// <param name="message">Message to log before the exception.</param>
        /// <param name="e">Exception to log.</param>
        public void Info(object message, Exception e)
        {
            Log(LogLevel.Info, message + Environment.NewLine + e);
        }

        /// <summary>
        /// Logs any Object as the log message a the logging level of Info.
        /// </summary>
        /// <param name="message">The object to log in a Log() call.</param>
        public void Info(object message)
        {
            Log(LogLevel.Info, message);
        }

        /// <summary>
        /// Logs any string formatted Object as the log message a the logging level of Info.
        /// </summary>
        /// <param name="format">The format string for the message.</param>
        /// <param name="args">The arguments to pass to the format method.</param>
        public void InfoFormat(string format, params object[] args)
        {
            Log(LogLevel.Info, format, args);
        }

        /// <summary>
        /// Logs the message and the exception at the logging level of Warn.
        /// </summary>
        /// <param name="message">Message to log before the exception.</param>
        /// <param name="e">Exception to log.</param>
        public void Warn(object message, Exception e)
        {
            Log(LogLevel.Warn, message + Environment.NewLine + e);
        }

        /// <summary>
        /// Logs any Object as the log message a the logging level of Warn.
        /// </summary>
        /// <param name="message">The object to log in a Log() call.</param>
        public void Warn(object message)
        {
            Log(LogLevel.Warn, message);
        }

        /// <summary>
        /// Logs any string formatted Object as the log message a the logging level of Warn.
        /// </summary>
        /// <param name="format">The format string for the message.</param>
        /// <param name="args">The arguments to pass to the format method.</param>
        public void WarnFormat(string format, params object[] args)
        {
            Log(LogLevel.Warn, format, args);
        }

        #endregion
    }
}
