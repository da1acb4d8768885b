// Example of the logging library (001): the calls that no service operation reaches, each printed.
using System;
using System.IO;
using WelvoLia.CydeVo.Logging;

namespace LoggingExample
{
    /// <summary>An ILogger2 of the caller's own, handed to LoggerConverter: one line a message.</summary>
    class PrefixLogger2 : ILogger2
    {
        public void Log(LogLevel lvl, string str) { Console.WriteLine("ILogger2 " + lvl + ": " + str); }
        /// <summary>
        /// Formats with string.Format and hands the text to the overload above, so both end as one
        /// console line headed by the level.
        /// </summary>
        public void Log(LogLevel lvl, string format, params object[] args) { Log(lvl, string.Format(format, args)); }
    }

    public static class Program
    {
        public static void Main()
        {
            // Before Initialise, GetLogger still returns a logger, which drops messages such as
            // the Error on the next line.
            Console.WriteLine("Before Initialise, GetLogger gives: " + LoggerManager.GetLogger().GetType().Name);
            LoggerManager.GetLogger().Error("not shown: the silent logger drops it");

            // Level Info: from now on Debug messages are filtered out, while Info, Warn and Error
            // pass.
            LoggerManager.Initialise(new ConsoleLoggerProvider(LogLevel.Info), "example");
            Console.WriteLine("After Initialise with a console provider (level Info):");
            ILogger named = LoggerManager.GetLogger("orders");
            named.Debug("not shown: below the level");
            named.Info("an info line");
            named.Warn("a warning");
            named.Error("an error");
            LoggerManager.GetClassLogger().Warn("from GetClassLogger, named after the calling class");

            string folder = Path.Combine(Path.GetTempPath(), "fmapi-logging-example");
            // A separate logger at Debug level, not the one that Initialise set; the loop below
            // finds its files by the pattern example*.log.
            ILogger file = ((ILoggerProvider)new FileLoggerProvider(LogLevel.Debug, "example", folder, TimeSpan.FromDays(7))).GetLogger();
            file.Info("written to the daily file");
            file.ErrorFormat("error {0} of {1}", 1, 2);
            foreach (string path in Directory.GetFiles(folder, "example*.log"))
                Console.WriteLine("File logger wrote " + path + ":" + Environment.NewLine + File.ReadAllText(path).TrimEnd());
            // Each pair is a log name and a folder: an empty folder and a name holding '/' are
            // both expected to throw ArgumentOutOfRangeException, whose ParamName tells which
            // argument was refused.
            foreach (var bad in new[] { new[] { "example", "" }, new[] { "bad/name", folder } })
            {
                try { new FileLoggerProvider(LogLevel.Info, bad[0], bad[1], TimeSpan.FromDays(1)); }
                catch (ArgumentOutOfRangeException e) { Console.WriteLine("Refused: " + e.ParamName + " (" + e.Message.Split('\n')[0] + ")"); }
            }

            // Level Warn, so the Info call is dropped and only the Error appears.
            ILogger debugString = new OutputDebugStringLoggerProvider(LogLevel.Warn, "debug-string").GetLogger();
            Console.WriteLine("Debug-string logger (level Warn), to the trace output and the console:");
            debugString.Info("not shown: below the level");
            debugString.Error("an error on the debug output");

            ILogger silent = new SilentLoggerProvider(LogLevel.Debug).GetLogger();
            silent.Error("not shown: silent");
            Console.WriteLine("Silent logger: " + silent.GetType().Name + " wrote nothing");

            ILogger converted = new LoggerConverter(new PrefixLogger2());
            converted.Info("through LoggerConverter");
            converted.WarnFormat("{0} items late", 3);
        }
    }
}
