/*
 * Runs all housekeeping jobs on one dedicated thread: every ten seconds it offers each job a turn,
 * and each job decides from its own interval whether it is due. Start and stop are serialised by a
 * lock and block, polling every 100 ms, until the thread's volatile _isRunning flag shows it has
 * started or ended; _isDisposed is the stop request.
 */
using System.Collections.Generic;
using System.Threading;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class HouseKeeper
    {
        private const int _loopSleep = 10000;
        private volatile bool _isDisposed;
        private volatile bool _isRunning;
        private List<HouseKeepingJobBase> _jobs = new List<HouseKeepingJobBase>();
        private object _lock = new object();

        public HouseKeeper()
        {
            // Jobs get their turn in this order each round, so a slow job delays the ones after
            // it.
            _jobs.Add(new HKJobSaveCustomerInfo());
            _jobs.Add(new HKJobCleanQuotaContents());
            _jobs.Add(new HKJobCleanCacheContents());
            _jobs.Add(new HKJobSaveQuotaCacheInfo());
            _jobs.Add(new HKJobExecuteCommand());
        }

        public void StartBackgroundThread()
        {
            using (new ScopeLogger("HouseKeeper.Start"))
            {
                lock (_lock)
                {
                    // A start while the thread runs is ignored.
                    if (_isRunning)
                    {
                        return;
                    }
                    _isDisposed = false;
                    Thread t = new Thread(ThreadFunc);
                    t.Name = "HouseKeeperThread";
                    t.Start();
                    // Make sure that the thread is running so that possible IIS recycling will not stop it
                    // before it starts.
                    while (!_isRunning)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        public void StopBackgroundThread()
        {
            using (new ScopeLogger("HouseKeeper.Stop"))
            {
                lock (_lock)
                {
                    // Stopping only sets the flag: a job already running finishes first, and with
                    // no thread running the wait ends at once.
                    _isDisposed = true;
                    // Make sure that the thread has stopped so that possible IIS recycling will not be harmed
                    // by it
                    while (_isRunning)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        private void ThreadFunc()
        {
            using (new ScopeLogger("HouseKeeper.ThreadFunc"))
            {
                _isRunning = true;
                do
                {
                    foreach (HouseKeepingJobBase job in _jobs)
                    {
                        job.TimeIsUp();
                    }
                    // Waits 10000 / 1000 = 10 one-second steps, leaving early once stop is
                    // requested, so a stop is noticed within about a second.
                    for (int t = _loopSleep / 1000; (t > 0) && !_isDisposed; t--)
                    {
                        Thread.Sleep(1000);
                    }
                }
                while (!_isDisposed);
                _isRunning = false;
            }
        }
    }
}
