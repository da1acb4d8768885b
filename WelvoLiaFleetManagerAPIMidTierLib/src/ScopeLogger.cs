/*
 * Brackets a unit of work with log lines: construction creates a random session id and logs the
 * start, and Dispose logs the end, so it belongs in a using block. Every line carries the session
 * id, user name and function name, which groups all lines from one call; the single-string
 * constructor leaves user and function null. LogAndGetCustomerMessage classifies an exception
 * through the shared ExceptionClassifier, logs it under the same tags and returns the
 * customer-facing text.
 */
using WelvoLia.CydeVo.Logging;
using System;
using System.Security.Principal;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class ScopeLogger : IDisposable
    {
        public ScopeLogger(string logEntry)
        {
            _logEntry = logEntry;
            _sessionId = CreateSessionId();
            LogStart();
        }

        public ScopeLogger(string functionName, string usn, string ip)
        {
            _logEntry = string.Format("APICALL {0} usn={1}, ip={2}", functionName, usn, ip);
            _sessionId = CreateSessionId();
            _userName = usn;
            _functionName = functionName;
            LogStart();
        }

        private void LogStart()
        {
            // The Windows identity of the current thread goes to debug level only, while the start
            // line is logged at information level.
            Logger.TraceDebug("[{0}] [{1}] [{2}] winuser: {3}", _sessionId, _userName, _functionName, WindowsIdentity.GetCurrent().Name);
            Logger.TraceInformation("[{0}] [{1}] [{2}] start {3} ", _sessionId, _userName, _functionName, _logEntry);
        }

        public string LogAndGetCustomerMessage(Exception ex)
        {
            LanteVelException btEx = Singletons.Instance.ExceptionClassifier.ClassifyException(ex);
            Logger.TraceException(_sessionId, _userName, _functionName, btEx);
            Logger.TraceWarning("[{0}] [{1}] [{2}] {3}", _sessionId, _userName, _functionName, btEx.CustomerErrorMessage);
            return btEx.CustomerErrorMessage;
        }

        public void Dispose()
        {
            Logger.TraceInformation("[{0}] [{1}] [{2}] End {3}", _sessionId, _userName, _functionName, _logEntry);
        }

        private string CreateSessionId()
        {
            // A GUID's 16 bytes encode to 24 Base64 characters ending in '=='; trimming leaves a
            // 22-character id.
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd(new[] { '=' });
        }

        private string _logEntry;
        private string _sessionId;
        private string _userName;
        private string _functionName;
    }
}
