using System;
using System.Collections.Generic;
using System.Xml;

namespace WelvoLia.FleetManagerAPI.MidTierLib {

  /// <summary>
  /// Thread-safe, expiring in-memory cache. Callers only ever receive deep copies; the stored
  /// instances stay inside the cache.
  /// </summary>
  public abstract class CacheImplementation<TK, TV> where TK : IEquatable<TK>
    where TV : class {

    public enum ItemInfo {
      itemNotFound,
      unchangedItemFromMemoryCache,
      unchangedItemFromPersist,
      changedItemFromPersist,
      directFromPersist
    }

    public class CacheItem {

      internal TV _containedItem;
      internal DateTime _addedToCache;
      internal DateTime _lastRequested;

      public void DumpContents(XmlWriter xmlWriter) {
        xmlWriter.WriteAttributeString("containedItem", _containedItem == null ? "null" : _containedItem.ToString());
        xmlWriter.WriteAttributeString("addedToCache", _addedToCache.ToString("u"));
        xmlWriter.WriteAttributeString("lastRequested", _lastRequested.ToString("u"));
      }
    }

    //
    // instance variables
    //
    private Dictionary<TK, CacheItem> _cacheItems = new Dictionary<TK, CacheImplementation<TK, TV>.CacheItem>();

    //
    // protected methods
    //
    protected CacheImplementation() {
    }

    //This method is called whenever a interested item is put into the cache. Never called when we have either an up to date item
    //in the cache or whenever an item is fetched directly from persistent store.
    //method should return reference to the instantiated class if exists, or NULL if it doesnt. Depending on the cache, 
    //the returned object should be deep-copied.
    protected abstract TV LoadFromPersistStore(TK cacheId, object customData);

    protected abstract TV DeepCopyContainedItem(TV containedItem);

    protected abstract TK DeepCopyKeyItem(TK keyItem);

    public IDictionary<TK, CacheItem> GetItemsSnapshot() {
      lock (_cacheItems) {
        IDictionary<TK, CacheImplementation<TK, TV>.CacheItem> ret = new Dictionary<TK, CacheImplementation<TK, TV>.CacheItem>();
        foreach (KeyValuePair<TK, CacheItem> kvp in _cacheItems) {
          CacheItem ci = new CacheItem {
            _addedToCache = kvp.Value._addedToCache,
            _lastRequested = kvp.Value._lastRequested,
            _containedItem = this.DeepCopyContainedItem(kvp.Value._containedItem)
          };
          // Keys are deep-copied too, so the snapshot shares no objects with the live cache.
          ret.Add(DeepCopyKeyItem(kvp.Key), ci);
        }
        return ret;
      }
    }

    public void DumpContents(XmlTextWriter xmlWriter) {
      xmlWriter.WriteStartElement(this.GetType().Name);
      lock (_cacheItems) {
        foreach (TK cacheId in _cacheItems.Keys) {
          xmlWriter.WriteStartElement("entry");
          xmlWriter.WriteAttributeString("key", cacheId.ToString());
          _cacheItems[cacheId].DumpContents(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      xmlWriter.WriteEndElement();
    }

    public void Reset() {
      lock (_cacheItems) {
        _cacheItems.Clear();
      }
    }

    public void CleanUpOldEntries(int cleanOlderThan) {
      lock (_cacheItems) {
        // we only shallow copy the TK objects. Only the CacheItem object must be left untouched
        // keep it simple: first pass: pass copy data into a list
        // second pass: remove keys from the dictionary that we have noted down in the list

        // we assume that two different threads will never try to remove the same CacheItem
        List<TK> keysToBeRemoved = new List<TK>();
        foreach (KeyValuePair<TK, CacheItem> kvp in _cacheItems) {
          // Age here is measured from the last request, so entries read often survive even if they
          // were loaded long ago.
          if ((DateTime.UtcNow - kvp.Value._lastRequested).TotalSeconds > cleanOlderThan) {
            keysToBeRemoved.Add(kvp.Key);
          }
        }

        // Removal happens in a second pass because a Dictionary cannot be modified while it is
        // being enumerated.
        foreach (TK key in keysToBeRemoved) {
          _cacheItems.Remove(key);
        }
      }
    }

    public int Count {
      get {
        lock (_cacheItems) {
          return _cacheItems.Count;
        }
      }
    }

    //method returns null if item was not found
    public TV GetItem(TK cacheId, int maxCacheAge) {
      return GetItem(cacheId, maxCacheAge, null);
    }

    public TV GetItem(TK cacheId, int maxCacheAge, object loadCustomData) {
      ItemInfo _;
      return GetItem(cacheId, maxCacheAge, loadCustomData, out _);
    }

    public TV GetItem(TK cacheId, int maxCacheAge, object loadCustomData, out ItemInfo itemInfo) {
      // A negative max age bypasses the cache completely; nothing is read from or stored in it.
      if (maxCacheAge < 0) {
        itemInfo = ItemInfo.directFromPersist;
        return this.LoadFromPersistStore(cacheId, loadCustomData);
      }

      CacheItem cacheItem = null;
      lock (_cacheItems) {
        CacheItem ci = null;
        _cacheItems.TryGetValue(cacheId, out ci);
        // An entry with a null item is a placeholder while another thread is loading it, and
        // counts as a miss.
        if (ci != null && ci._containedItem != null) {
          TimeSpan ts = DateTime.UtcNow - ci._addedToCache;
          // Freshness is measured from when the item was loaded, not when it was last requested. A
          // max age of 0 always reloads.
          if (ts.TotalSeconds < maxCacheAge) {
            // we have an up to date queried item
            itemInfo = ItemInfo.unchangedItemFromMemoryCache;
            ci._lastRequested = DateTime.UtcNow;
            return DeepCopyContainedItem(ci._containedItem);
          } else {
            //Cache Entry is older than the maximum value. Need to reload the item
            Logger.TraceDebug("Cache Entry for {0} is older ({1}) than the maximum value ({2}).", cacheId, ts.TotalSeconds, maxCacheAge);
          }
        }

        // item is not in the cache, its too old or its invalidated
        // many threads may enter here at the same time for the same cacheId
        if (ci == null) {
          // A placeholder is stored so that concurrent callers for the same key share one
          // CacheItem to lock on.
          _cacheItems[cacheId] = new CacheItem();
        }
        cacheItem = _cacheItems[cacheId];
        // Clearing the item marks the entry stale, so later readers fall through to the per-item
        // lock instead of using old data.
        cacheItem._containedItem = null;
      }

      // Locks are taken in this order, item then dictionary, and the first block takes only the
      // dictionary lock, so the two cannot deadlock. Loads of one key are serialized here.
      lock (cacheItem) {
        // the same cacheItem (on a successful return, may be shared by many threads)
        // only one thread is going to come through here. Other threads will be blocked
        // in the first foreach loop untill the lock for cacheItem is released
        // many new entries may have been added between this two blocks
        // dark side of programming

        lock (_cacheItems) {
          // try again from the cache
          if (cacheItem._containedItem != null) {
            // enough frustration has been spent in the previous two blocks. We are expecting
            // to get to this point on the first attempt
            itemInfo = ItemInfo.unchangedItemFromMemoryCache;
            cacheItem._lastRequested = DateTime.UtcNow;
            return DeepCopyContainedItem(cacheItem._containedItem);
          }
        }

        // have no choice but to go to the persist layer
        TV potentialContainedItem = this.LoadFromPersistStore(cacheId, loadCustomData);

        lock (_cacheItems) {
          if (potentialContainedItem == null) {
            // Nothing is cached for a missing item, so the next request tries the persist store
            // again.
            _cacheItems.Remove(cacheId);
            itemInfo = ItemInfo.itemNotFound;
            return null;
          } else {
            if (!ReferenceEquals(cacheItem._containedItem, potentialContainedItem)) {
              itemInfo = ItemInfo.changedItemFromPersist;
            } else {
              itemInfo = ItemInfo.unchangedItemFromPersist;
            }
            cacheItem._containedItem = potentialContainedItem;
            cacheItem._addedToCache = DateTime.UtcNow;
            cacheItem._lastRequested = DateTime.UtcNow;

            return DeepCopyContainedItem(cacheItem._containedItem);
          }
        }
      }
    }
  }
}
