/*
 * Enforces per-customer request quotas over a sliding time window. QuotaMgr keeps one
 * QuotaRequestsQueue per customer id, and each admitted call becomes a QuotaRequest appended to
 * that queue, which tracks the request count and the summed duration. A request counts as running
 * until SetRequestFinished fixes its end time and moves its length into the queue's total.
 * Finished requests drop out once their end is older than the customer's window. The manager's
 * lock guards the dictionary, while each queue and each request locks its own state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace WelvoLia.FleetManagerAPI.MidTierLib
{
    public class QuotaMgr
    {
        /// <summary>
        /// Admits or rejects one request for customer c. A customer's first request creates a fresh
        /// queue and is admitted without checks. Later requests first drop aged-out entries and,
        /// unless BTMobileCustomer is set, are refused with a reason if a limit is already reached.
        /// A refused call adds nothing to the queue; an admitted one is enqueued before the scope
        /// is returned, so it counts against the very next call.
        /// </summary>
        public virtual QuotaScope GetQuotaScope(DBCustomer c, string requestInfo)
        {
            if (c == null)
                throw new ExceptionBadCode("QuotaMgr.GetQuotaScope c was NULL");
            if (requestInfo == null || requestInfo.Length == 0)
                throw new ExceptionBadCode("QuotaMgr.GetQuotaScope requestInfo was NULL or zero length");

            lock (_lock)
            {
                QuotaRequestsQueue quotaRequests;
                if (!_customerRequestsQueue.TryGetValue(c.Id, out quotaRequests))
                {
                    quotaRequests = new QuotaRequestsQueue();
                    _customerRequestsQueue.Add(c.Id, quotaRequests);
                }
                else
                {
                    // Pruning must come before the check so requests that ended more than
                    // QuotaWindowLength seconds ago no longer count.
                    CleanUpOldCustomerRequests(c, quotaRequests);
                    string reason;
                    // BTMobile customers skip only the limit check; their requests are still
                    // pruned, enqueued and shown in the dumps.
                    if (!c.BTMobileCustomer && QuotaExceeded(c, quotaRequests, out reason))
                    {
                        Logger.TraceInformation("Quota for customer {0} is exceeded therefore we do not serve this request. Reason: {1}", c.Name, reason);
                        return new QuotaScopeImpl(reason);
                    }
                }

                // The request keeps its queue so that finishing it can update that queue's
                // duration total.
                QuotaRequest newRequest = new QuotaRequest(c.Id, requestInfo, quotaRequests);
                quotaRequests.Enqueue(newRequest);
                if(c.BTMobileCustomer)
                    return new QuotaScopeNoExceed(newRequest);
                return new QuotaScopeImpl(newRequest);
            }
        }

        /// <summary>
        /// Running requests still hold their old queues, so finishing them later updates only those
        /// detached queues.
        /// </summary>
        internal void Reset()
        {
            lock (_lock)
            {
                _customerRequestsQueue.Clear();
            }
        }

        /// <summary>
        /// Empties one customer's queue but keeps the dictionary entry, and returns false if the
        /// customer has no entry yet.
        /// </summary>
        internal bool ResetCustomerQuota(DBCustomer c)
        {
            lock (_lock)
            {
                QuotaRequestsQueue quotaRequests;
                if (_customerRequestsQueue.TryGetValue(c.Id, out quotaRequests))
                {
                    _customerRequestsQueue[c.Id].Clear();
                    return true;
                }
                return false;    //not found
            }
        }

        /// <summary>
        /// Writes one element per customer with id and count. A non-empty queue also gets its
        /// summed duration and the newest request's start in universal "u" format; an empty one
        /// reports a total of 0.
        /// </summary>
        internal void DumpQuotaInfo(XmlTextWriter xmlWriter)
        {
            lock (_lock)
            {
                xmlWriter.WriteStartElement(GetType().Name);

                foreach (KeyValuePair<int, QuotaRequestsQueue> entry in _customerRequestsQueue)
                {
                    // The clone copies the lists but shares the QuotaRequest objects, so count and
                    // total come from one snapshot.
                    QuotaRequestsQueue qrsCopy = (QuotaRequestsQueue)((ICloneable)entry.Value).Clone();
                    xmlWriter.WriteStartElement("Customer");
                    xmlWriter.WriteAttributeString("Id", entry.Key.ToString());
                    xmlWriter.WriteAttributeString("RequestsCount", qrsCopy.Count.ToString());
                    QuotaRequest latestRequest = qrsCopy.PeekEnd();
                    if (latestRequest != null)
                    {
                        xmlWriter.WriteAttributeString("TotalRequestTime", qrsCopy.RequestsDuration.ToString());
                        xmlWriter.WriteAttributeString("LastRequestStart", latestRequest.RequestStart.ToString("u"));
                    }
                    else
                    {
                        xmlWriter.WriteAttributeString("TotalRequestTime", "0");
                    }
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Like DumpQuotaInfo, but always writes TotalRequestTime and nests one element per
        /// request, oldest first.
        /// </summary>
        internal void DumpQuotaContents(XmlTextWriter xmlWriter)
        {
            lock (_lock)
            {
                xmlWriter.WriteStartElement(GetType().Name);

                foreach (KeyValuePair<int, QuotaRequestsQueue> entry in _customerRequestsQueue)
                {
                    QuotaRequestsQueue qrsCopy = (QuotaRequestsQueue)((ICloneable)entry.Value).Clone();
                    xmlWriter.WriteStartElement("Customer");
                    xmlWriter.WriteAttributeString("Id", entry.Key.ToString());
                    xmlWriter.WriteAttributeString("RequestsCount", qrsCopy.Count.ToString());
                    xmlWriter.WriteAttributeString("TotalRequestTime", qrsCopy.RequestsDuration.ToString());                
                    QuotaRequest latestRequest = qrsCopy.PeekEnd();
                    if (latestRequest != null)
                    {
                        xmlWriter.WriteAttributeString("LastRequestStart", latestRequest.RequestStart.ToString("u"));
                    }
                    QuotaRequest[] elements = qrsCopy.ToArray();
                    foreach(var request in elements)
                        request.DumpQuotaInfo(xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Removes entries whose id is missing from dbViewCustomers or whose queue is empty, and
        /// prunes the rest with their own customer's window. A queue emptied by pruning in this
        /// pass is only removed on a later pass, because the empty test runs first.
        /// </summary>
        internal void CleanUpOldEntries(IEnumerable<DBCustomer> dbViewCustomers)
        {
            lock (_lock)
            {
                //delete customers that are not in the DB
                List<int> entriesToRemove = new List<int>();
                foreach (var entry in _customerRequestsQueue)
                {
                    // SingleOrDefault throws InvalidOperationException if two customers in the
                    // list share an Id.
                    var cust = dbViewCustomers.Where(cust_ => cust_.Id == entry.Key).SingleOrDefault();
                    if (cust == null || entry.Value.Count == 0)
                    {
                        Logger.TraceInformation("customer id({0}) not found in DB or there is no request for this customer in the quota. Deleting entries from quota.", entry.Key);
                        entriesToRemove.Add(entry.Key);
                        continue;
                    }
                    CleanUpOldCustomerRequests(cust, entry.Value);
                }

                // Removal waits for this second loop because changing a Dictionary while
                // enumerating it throws.
                foreach (Int32 entryToRemove in entriesToRemove)
                {
                    _customerRequestsQueue.Remove(entryToRemove);
                }
            }
        }

        /// <summary>
        /// Dequeues from the front while the oldest request ended more than QuotaWindowLength
        /// seconds ago. Age counts from the end time and is 0 while a request is running, so a
        /// running request at the front stops the loop and keeps every later entry. Example with a
        /// 60 second window: a request that ended 61 seconds ago is removed, and one that ended
        /// exactly 60 seconds ago stays.
        /// </summary>
        private void CleanUpOldCustomerRequests(DBCustomer c, QuotaRequestsQueue requests)
        {
            Int32 requestsDeleted = 0;
            while (true)
            {
                if (requests.Count == 0) break;
                var requestToCheck = requests.Peek();
                var requestAge = requestToCheck.AgeInSeconds;
                if (!(requestAge > c.QuotaWindowLength))
                    break;
                requestsDeleted++;

                requests.Dequeue();
            }
            if (requestsDeleted > 0)
                Logger.TraceDebug("Cleaned up {0} entries in the Quota for Customer id({1})", requestsDeleted, c.Id);
        }

        /// <summary>
        /// Tests count before duration and returns at the first limit reached; reason stays empty
        /// when false. Both tests use &gt;=. With QuotaMaxRequestsCount 10, nine queued requests
        /// still admit a tenth, but ten refuse an eleventh. Finished requests of 20 and 15 seconds
        /// plus one started 10 seconds ago total 45, which is refused when QuotaMaxRequestsDuration
        /// is 45.
        /// </summary>
        private bool QuotaExceeded(DBCustomer c, QuotaRequestsQueue requests, out string reason)
        {
            reason = "";

            if (requests.Count >= c.QuotaMaxRequestsCount)
            {
                reason = string.Format("Requests count exceeded QuotaMaxRequestsCount ({0}) Window length: {1} seconds", c.QuotaMaxRequestsCount, c.QuotaWindowLength);
                return true;
            }

            double rqsDuration = requests.RequestsDuration;
            if (rqsDuration >= c.QuotaMaxRequestsDuration)
            {
                reason = string.Format("Requests duration exceeded QuotaMaxRequestsDuration ({0} seconds) Window length: {1} seconds", c.QuotaMaxRequestsDuration, c.QuotaWindowLength);                
                return true;
            }
            return false;
        }

        private object _lock = new object();
        private Dictionary<Int32, QuotaRequestsQueue> _customerRequestsQueue = new Dictionary<Int32, QuotaRequestsQueue>();
    }
    /// <summary>
    /// One admitted request. Its start is fixed at construction, and its end stays
    /// default(DateTime) until SetRequestFinished.
    /// </summary>
    internal class QuotaRequest
    {
        internal QuotaRequest(Int32 customerId, string description, QuotaRequestsQueue queue)
        {
            _queue = queue;
            CustomerId = customerId;
            Description = description;
            RequestStart = GetNow();
        }

        public Int32 CustomerId { get; private set; }
        public string Description { get; private set; }
        public DateTime RequestStart { get; private set; }
        
        public DateTime RequestEnd
        {
            get
            {
                lock (_lock)
                {
                    return _requestEnd;
                }
            }
        }

        /// <summary>
        /// Single UTC clock for start, end and age. It is virtual, so a subclass can supply another
        /// time.
        /// </summary>
        protected virtual DateTime GetNow()
        {
            return DateTime.UtcNow;
        }

        /// <summary>
        /// Stamps the end time and has the owning queue move this request from running to finished.
        /// The queue acts only on the first call, so a repeat overwrites RequestEnd without
        /// changing the queue total.
        /// </summary>
        public void SetRequestFinished()
        {
            lock (_lock)
            {
                _requestEnd = GetNow();
                _queue.RecordRequestFinished(this);
            }
        }

        /// <summary>
        /// Returns 0 while the request is running, and QuotaMgr's pruning depends on that to keep
        /// running requests in the window.
        /// </summary>
        public double AgeInSeconds
        {
            get
            {
                lock (_lock)
                {
                    if (RequestEnd == default(DateTime))
                        return 0;

                    var span = GetNow() - RequestEnd;
                    return span.TotalSeconds;
                }
            }
        }

        /// <summary>
        /// For a finished request this is end minus start; for a running one it is the time elapsed
        /// so far, e.g. 7 for a request started 7 seconds ago.
        /// </summary>
        public double TimeLengthInSeconds
        {
            get
            {
                lock (_lock)
                {
                    TimeSpan span;
                    if (RequestEnd != default(DateTime))
                        span = RequestEnd - RequestStart;
                    else
                        span = GetNow() - RequestStart;

                    return span.TotalSeconds;
                }
            }
        }

        public void DumpQuotaInfo(XmlTextWriter xmlWriter)
        {
            lock (_lock)
            {
                xmlWriter.WriteStartElement(GetType().Name);
                xmlWriter.WriteAttributeString("CustomerId", CustomerId.ToString());
                xmlWriter.WriteAttributeString("Description", Description);
                xmlWriter.WriteAttributeString("RequestStart", RequestStart.ToString("u"));
                xmlWriter.WriteAttributeString("RequestEnd", RequestEnd.ToString("u"));
                xmlWriter.WriteAttributeString("TimeLengthInSeconds", TimeLengthInSeconds.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        private QuotaRequestsQueue _queue;
        private DateTime _requestEnd;
        private object _lock = new object();
    }

    /// <summary>
    /// Per-customer FIFO of requests with a cached duration total. Every request in
    /// _unknownLengthRequests is also in _allRequests. _totalKnownRequestsDuration is the summed
    /// length of the finished requests still in _allRequests. Example: with A finished after 5
    /// seconds and B running, the total is 5; dequeuing A brings it back to 0.
    /// </summary>
    internal class QuotaRequestsQueue : ICloneable
    {
        internal void Enqueue(QuotaRequest rd)
        {
            lock (_lock)
            {
                _unknownLengthRequests.Add(rd);
                _allRequests.Enqueue(rd);
            }
        }

        /// <summary>
        /// If the oldest request was still running it only leaves the running list; otherwise its
        /// length is subtracted to keep the total matching. Throws on an empty queue.
        /// </summary>
        internal QuotaRequest Dequeue()
        {
            lock (_lock)
            {
                var qrs = _allRequests.Dequeue();
                if(!_unknownLengthRequests.Remove(qrs))
                    _totalKnownRequestsDuration -= (qrs.RequestEnd - qrs.RequestStart).TotalSeconds;

                return qrs;
            }
        }

        /// <summary>
        /// A request that is no longer listed as running, because it already finished or was
        /// dequeued or cleared, adds nothing.
        /// </summary>
        internal void RecordRequestFinished(QuotaRequest rd)
        {
            lock (_lock)
            {
                if (!_unknownLengthRequests.Remove(rd))
                    return; //duplicate call perhaps

                _totalKnownRequestsDuration += (rd.RequestEnd - rd.RequestStart).TotalSeconds;
            }
        }

        /// <summary>
        /// Finished lengths plus, for each running request, the time since its start, read from
        /// DateTime.UtcNow rather than GetNow.
        /// </summary>
        internal double RequestsDuration
        {
            get
            {
                lock (_lock)
                {
                    double totalTime = _totalKnownRequestsDuration;
                    foreach (QuotaRequest request in _unknownLengthRequests)
                    {
                        totalTime += (DateTime.UtcNow - request.RequestStart).TotalSeconds;
                    }
                    return totalTime;
                }
            }
        }

        internal Int32 Count
        {
            get
            {
                lock (_lock)
                {
                    return _allRequests.Count;
                }
            }
        }

        internal void Clear()
        {
            lock (_lock)
            {
                _unknownLengthRequests.Clear();
                _allRequests.Clear();
                _totalKnownRequestsDuration = 0;
            }
        }

        /// <summary>
        /// ElementAt walks the whole queue to reach the newest request.
        /// </summary>
        internal QuotaRequest PeekEnd()
        {
            lock (_lock)
            {
                if (_allRequests.Count == 0) return null;
                return _allRequests.ElementAt(_allRequests.Count - 1);
            }
        }

        internal QuotaRequest Peek()
        {
            lock (_lock)
            {
                return _allRequests.Peek();
            }
        }

        internal QuotaRequest[] ToArray()
        {
            lock(_lock)
            {
                return _allRequests.ToArray();
            }
        }

        /// <summary>
        /// Makes new lists and a new lock holding the same request objects, so for requests that
        /// were running the clone's RequestsDuration keeps growing.
        /// </summary>
        object ICloneable.Clone()
        {
            lock (_lock)
            {
                QuotaRequestsQueue r = new QuotaRequestsQueue();
                foreach (var n in _allRequests)
                    r._allRequests.Enqueue(n);
                r._lock = new object();
                r._totalKnownRequestsDuration = _totalKnownRequestsDuration;
                foreach (var u in _unknownLengthRequests)
                    r._unknownLengthRequests.Add(u);
                return r;
            }
        }

        private List<QuotaRequest> _unknownLengthRequests = new List<QuotaRequest>();
        private Queue<QuotaRequest> _allRequests = new Queue<QuotaRequest>();
        private double _totalKnownRequestsDuration = 0;
        private object _lock = new object();
    }
}
