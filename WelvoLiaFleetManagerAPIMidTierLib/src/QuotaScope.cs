/*
 * Disposable result of a quota check: a scope holding a request lets the call proceed and, on
 * Dispose, marks that request finished, while a scope built from a reason string reports the quota
 * as exceeded.
 */
using System;
namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    abstract public class QuotaScope : IDisposable
    {
        abstract public bool IsExceeded { get; }
        abstract public string ExceededReason { get; }

        virtual public void Dispose() { }
    }

    /// <summary>
    /// Always reports not exceeded, yet still finishes its request on Dispose through the base
    /// class.
    /// </summary>
    class QuotaScopeNoExceed : QuotaScopeImpl
    {
        internal QuotaScopeNoExceed(QuotaRequest requestData) : base(requestData) { }
        public override bool IsExceeded { get { return false; } }
        public override string ExceededReason { get { return ""; } }
    }

    class QuotaScopeImpl : QuotaScope
    {
        private QuotaRequest _requestData;
        private string _exceededReason;

        private bool _IsDisposed;

        internal QuotaScopeImpl(QuotaRequest requestData)
        {
            _requestData = requestData;
            _exceededReason = "";
        }

        internal QuotaScopeImpl(string exceededReason)
        {
            _requestData = null;
            _exceededReason = exceededReason;
        }

        /// <summary>
        /// Exceeded means exactly that no request is held.
        /// </summary>
        public override bool IsExceeded { get { return (_requestData == null); } }
        public override string ExceededReason { get { return _exceededReason; } }

        public override void Dispose()
        {
            _IsDisposed = true;
            if (_requestData != null)
            {
                _requestData.SetRequestFinished();
            }
        }

        /// <summary>
        /// The finalizer only logs a missed Dispose; it does not finish the request.
        /// </summary>
        ~QuotaScopeImpl()
        {
            if (!_IsDisposed)
            {
                Logger.TraceError("QuotaScope.Finalizer Dispose was not called");
            }
        }
    }
}
