/*
 * Base for scheduled jobs: TimeIsUp runs Execute once at least the job's interval in seconds has
 * passed since the last start, treating a negative interval as disabled, and logs exceptions
 * instead of passing them on.
 */
using System;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    abstract class HouseKeepingJobBase
    {
        protected DateTime _lastExecuted = DateTime.MinValue;

        protected abstract void Execute();
        protected abstract int GetIntervalLength();

        internal void TimeIsUp()
        {
            try
            {
                if ((GetIntervalLength() >= 0) && (GetIntervalLength() <= (DateTime.UtcNow - _lastExecuted).TotalSeconds))
                {
                    // Stamped before Execute, so a failing run still waits a full interval; the
                    // MinValue start makes the first check due.
                    _lastExecuted = DateTime.UtcNow;
                    Execute();
                }
            }
            catch (Exception e)
            {
                Logger.TraceException(e);
            }
        }
    }
}
