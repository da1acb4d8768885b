/*
 * Subclasses register cancel callbacks through CancelAction objects, which add them to one shared
 * multicast delegate when built and remove them when disposed; Cancel runs the callbacks joined at
 * that moment.
 */
using System;

namespace WelvoLia.CydeVo.Database
{
    public abstract class AsyncCancelable : ICancelable
    {
        protected delegate void CancelActionDelegate();
        protected CancelActionDelegate canceller;

        public bool Cancel()
        {
            // Reads the field once, so the check and the call see the same delegate even if an
            // action is removed meanwhile.
            CancelActionDelegate actions = canceller;
            if (actions == null || actions.GetInvocationList().Length == 0)
            {
                return false;
            }

            actions();

            return true;
        }

        protected class CancelAction : IDisposable 
        {
            delegate void DisposeDelegate();

            CancelActionDelegate action;
            AsyncCancelable cancelable;

            public CancelAction(AsyncCancelable cancelable, CancelActionDelegate action)
            {
                this.action = action;
                this.cancelable = cancelable;
                cancelable.canceller += action;
            }

            public void Dispose()
            {
                cancelable.canceller -= action;
            }
        }
    }
}
