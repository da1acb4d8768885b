/*
 * An abstract exception base and eight concrete categories. Each instance records its UTC creation
 * time. Subclasses supply only a category label, which CustomerErrorMessage combines with the
 * message text and the time into a bracketed string. InternalMessage returns an explicitly set
 * text and otherwise falls back to the innermost exception's message.
 */
using System;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public abstract class LanteVelException : Exception
    {
        private DateTime _createTime;
        /// <summary>
        /// Stays null until set, which makes InternalMessage use the fallback.
        /// </summary>
        private string _internalMessage;

        protected LanteVelException(string msg, Exception ex)
            : base(msg, ex)
        {
            _createTime = DateTime.UtcNow;
        }

        protected LanteVelException(string msg)
            : base(msg)
        {
            _createTime = DateTime.UtcNow;
        }

        public DateTime CreateTime
        {
            get
            {
                return _createTime;
            }
        }

        internal virtual string InternalMessage
        {
            get
            {
                // GetBaseException returns the innermost inner exception, or this exception itself
                // when there is none.
                return _internalMessage ?? GetBaseException().Message;
            }

            set
            {
                _internalMessage = value;
            }

        }

        internal virtual string CustomerErrorMessage
        {
            get
            {
                // Produces "[label][message][time]" with the time in sortable "s" format. Square
                // brackets in the message become parentheses, so the three fields stay delimited;
                // for example, ExceptionQuota("limit [5]") gives "[Quota error][limit (5)][...]".
                return "[" + GetCategoryDescription() + "][" + Message.Replace("[", "(").Replace("]", ")") + "][" + _createTime.ToString("s") + "]";
            }
        }

        /// <summary>
        /// Reads Exception's own Message non-virtually, so CustomerErrorMessage uses the
        /// constructor text even if a subclass overrides Message.
        /// </summary>
        private string Message
        {
            get
            {
                return base.Message;
            }
        }

        /// <summary>
        /// The returned text becomes the first bracketed field of CustomerErrorMessage.
        /// </summary>
        protected abstract string GetCategoryDescription();
    }

    /// <summary>
    /// ExceptionClassifier produces this type for its connection and login-failure rules.
    /// </summary>
    public class ExceptionBadConfig : LanteVelException
    {
        public ExceptionBadConfig(string msg) : base(msg) { }
        public ExceptionBadConfig(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "Configuration error";
        }
    }

    /// <summary>
    /// Used for the classifier's timeout rule and by DBCrud when an update or delete target row is
    /// missing.
    /// </summary>
    public class ExceptionOneTimeError : LanteVelException
    {
        public ExceptionOneTimeError(string msg) : base(msg) { }
        public ExceptionOneTimeError(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "One-time error";
        }
    }

    /// <summary>
    /// The classifier's fallback when no rule matches.
    /// </summary>
    public class ExceptionUnexpectedError : LanteVelException
    {
        public ExceptionUnexpectedError(string msg) : base(msg) { }
        public ExceptionUnexpectedError(string msg, Exception ex) : base(msg, ex) { }
        protected override string GetCategoryDescription()
        {
            return "Unexpected error";
        }
    }

    /// <summary>
    /// Thrown by CustomerDBUtils when neither customer kind is requested, and by CustomersCache and
    /// DBClassParent for duplicate users or bad key definitions.
    /// </summary>
    public class ExceptionBadCode : LanteVelException
    {
        public ExceptionBadCode(string msg) : base(msg) { }
        public ExceptionBadCode(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "Internal error";
        }
    }

    /// <summary>
    /// Thrown by CustomerMgr.Authenticate for quoted usernames, unknown users, a mismatched mobile
    /// flag, inactive customers and wrong passwords.
    /// </summary>
    public class ExceptionAuthentication : LanteVelException
    {
        public ExceptionAuthentication(string msg) : base(msg) { }
        public ExceptionAuthentication(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "Authentication error";
        }
    }

    public class ExceptionRCOMDBVersion : LanteVelException
    {
        public ExceptionRCOMDBVersion(string msg) : base(msg) { }
        public ExceptionRCOMDBVersion(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "RCOMDB version error";
        }
    }

    public class ExceptionQuota : LanteVelException
    {
        public ExceptionQuota(string msg) : base(msg) { }
        public ExceptionQuota(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "Quota error";
        }
    }

    /// <summary>
    /// The classifier maps its two stored-procedure message rules to this type.
    /// </summary>
    public class ExceptionAPIInputParam : LanteVelException
    {
        public ExceptionAPIInputParam(string msg) : base(msg) { }
        public ExceptionAPIInputParam(string msg, Exception ex) : base(msg, ex) { }

        protected override string GetCategoryDescription()
        {
            return "Input parameter error";
        }
    }
}
