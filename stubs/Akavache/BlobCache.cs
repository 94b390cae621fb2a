// Stand-in for Akavache: an in-memory object cache that keeps values as JSON, as Akavache does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using Newtonsoft.Json;

namespace Akavache
{
    public interface IBlobCache
    {
        IObservable<T> GetObject<T>(string key);
        IObservable<Unit> InsertObject<T>(string key, T value);
        IObservable<Unit> InvalidateAll();
    }

    public static class BlobCache
    {
        /// <summary>
        /// Unlike Akavache, where LocalMachine keeps entries on disk across runs, this cache holds
        /// them in memory only, for the life of the process.
        /// </summary>
        public static IBlobCache LocalMachine { get; } = new InMemoryBlobCache();
    }

    public static class Registrations
    {
        // the caches live in memory: nothing to open
        public static void Start(string applicationName) { }
    }

    class InMemoryBlobCache : IBlobCache
    {
        readonly ConcurrentDictionary<string, string> entries = new ConcurrentDictionary<string, string>();

        public IObservable<T> GetObject<T>(string key) =>
            entries.TryGetValue(key, out var json)
                ? Observable.Return(JsonConvert.DeserializeObject<T>(json))
                : Observable.Throw<T>(new KeyNotFoundException($"The given key '{key}' was not present in the cache."));

        public IObservable<Unit> InsertObject<T>(string key, T value)
        {
            entries[key] = JsonConvert.SerializeObject(value);
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> InvalidateAll()
        {
            entries.Clear();
            return Observable.Return(Unit.Default);
        }
    }
}
