/*
 * Turns arbitrary exceptions into the project's categorized exception types. Exceptions that
 * already belong to that hierarchy are returned unchanged. Any other exception is tested against
 * an ordered rule list, where each rule matches a regex on the innermost exception's message
 * together with that exception's simple type name. The first matching rule supplies the
 * customer-facing message and the category to create. An unmatched exception becomes
 * ExceptionUnexpectedError. When the passed exception is itself a SqlException, its error number
 * is appended.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class ExceptionClassifier
    {
        /// <summary>
        /// Serializes rule lookup and exception creation in ClassifyException.
        /// </summary>
        private object _lock = new object();
        /// <summary>
        /// Order matters because FindClassification returns the first match. The field is protected
        /// internal so that subclasses and assembly code can change the list.
        /// </summary>
        protected internal List<ExceptionClassification> _rules = new List<ExceptionClassification>();

        [Serializable]
        public class ExceptionClassification
        {
            public string _regex;
            /// <summary>
            /// Compared with Type.Name, so it holds a simple name such as "SqlException" without a
            /// namespace.
            /// </summary>
            public string _exceptionType;
            public string _customerMessage;
            /// <summary>
            /// Must be "ExceptionOneTimeError", "ExceptionBadConfig" or "ExceptionAPIInputParam";
            /// any other value falls through to ExceptionUnexpectedError.
            /// </summary>
            public string _btExceptionType;

            public ExceptionClassification(string regex, string ExceptionType, string customerMessage, string BTExceptionType)
            {
                this._regex = regex;
                this._exceptionType = ExceptionType;
                this._customerMessage = customerMessage;
                this._btExceptionType = BTExceptionType;
            }
        }

        public ExceptionClassifier()
        {
            FillRules();
        }

        /// <summary>
        /// Clears the list first, so a repeated call does not duplicate rules. It is called from
        /// the base constructor, so an override runs before the derived constructor's body.
        /// </summary>
        protected internal virtual void FillRules()
        {
            _rules.Clear();
            // This and the following patterns are regular expressions: the parentheses and colon
            // are escaped, while an unescaped dot matches any character.
            _rules.Add(new ExceptionClassification(@"A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible. Verify that the instance name is correct and that SQL Server is configured to allow remote connections. \(provider\: Named Pipes Provider, error\: 40 - Could not open a connection to SQL Server\)", "SqlException", "Cannot connect to the database.", "ExceptionBadConfig"));
            _rules.Add(new ExceptionClassification(@"Cannot open database .* requested by the login. The login failed. Login failed for user .*", "SqlException", "Cannot login to the database", "ExceptionBadConfig"));
            // "expired..*" matches "expired" followed by any character and then any run of
            // characters, so the wording between the two sentences may vary.
            _rules.Add(new ExceptionClassification(@"Timeout expired..*The timeout period elapsed prior to completion of the operation or the server is not responding.", "SqlException", "Timeout expired.", "ExceptionOneTimeError"));
            _rules.Add(new ExceptionClassification(@"EX_CreateIncomingInCabMessage - No RCOMDevice associated with the Vehicle", "SqlException", "EX_CreateIncomingInCabMessage - No RCOMDevice associated with the Vehicle", "ExceptionAPIInputParam"));
            _rules.Add(new ExceptionClassification(@"EX_CreateUpdateDriver - To create or update driver to be ELD compliant, use EX_CreateUpdateDriver_v2", "SqlException", "To create or update driver to be ELD compliant, use the CreateDriver_v2 or UpdateDriver_v2 endpoints", "ExceptionAPIInputParam"));
        }

        public LanteVelException ClassifyException(Exception ex)
        {
            // An exception that is already categorized keeps its own category and message.
            if (ex is LanteVelException)
            {
                return (LanteVelException)ex;
            }

            lock (_lock)
            {
                ExceptionClassification classification = FindClassification(ex);
                return CreateLanteVelException(ex, classification);
            }
        }

        private ExceptionClassification FindClassification(Exception ex)
        {
            foreach (ExceptionClassification rule in _rules)
            {
                // IsMatch is unanchored, so a pattern only needs to occur somewhere within the
                // innermost message.
                Regex r = new Regex(rule._regex);
                if (r.IsMatch(ex.GetBaseException().Message) && ex.GetBaseException().GetType().Name == rule._exceptionType)
                {
                    return rule;
                }
            }

            return null;
        }

        private LanteVelException CreateLanteVelException(Exception ex, ExceptionClassification classification)
        {
            LanteVelException res = null;
            string sqlClientErrorCode = "";
            // Only the exception passed in is checked, not the innermost one. A SqlException
            // wrapped in another exception therefore gets no number appended.
            System.Data.SqlClient.SqlException sqlClientException = ex as System.Data.SqlClient.SqlException;

            if (sqlClientException != null)
            {
                sqlClientErrorCode = " (SqlError " + sqlClientException.Number + ")";
            }

            if (classification != null && classification._btExceptionType == "ExceptionOneTimeError")
            {
                // For example, a direct SqlException whose message matches the timeout rule yields
                // ExceptionOneTimeError with "Timeout expired. (SqlError n)", where n is the
                // exception's Number, and the original kept as inner exception.
                res = new ExceptionOneTimeError(classification._customerMessage + sqlClientErrorCode, ex);
            }
            else if (classification != null && classification._btExceptionType == "ExceptionBadConfig")
            {
                res = new ExceptionBadConfig(classification._customerMessage + sqlClientErrorCode, ex);
            }
            else if (classification != null && classification._btExceptionType == "ExceptionAPIInputParam")
            {
                res = new ExceptionAPIInputParam(classification._customerMessage + sqlClientErrorCode, ex);
            }
            else
            {
                // The message is just the innermost type name, such as "NullReferenceException",
                // and the original is kept as the inner exception.
                res = new ExceptionUnexpectedError(ex.GetBaseException().GetType().Name + sqlClientErrorCode, ex);
            }

            return res;
        }
    }
}
