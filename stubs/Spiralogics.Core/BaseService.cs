// Stand-in for Spiralogics.Core (the maker's library): base of the app's services, holding their Akavache cache.
using Akavache;

namespace Spiralogics.Core.Services.Data
{
    public abstract class BaseService
    {
        protected BaseService(IBlobCache cache)
        {
            Cache = cache ?? BlobCache.LocalMachine;
        }

        public IBlobCache Cache { get; }

        public void InvalidateCache()
        {
            Cache.InvalidateAll();
        }
    }
}
