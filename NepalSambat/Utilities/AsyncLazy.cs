using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace NepalSambat.Utilities
{
    /// <summary>
    /// A value made once, asynchronously, on first await
    /// </summary>
    public class AsyncLazy<T> : Lazy<Task<T>>
    {
        /// <summary>
        /// Lazy runs the factory only once, and Task.Run keeps it off the caller's thread.
        /// </summary>
        public AsyncLazy(Func<Task<T>> factory) : base(() => Task.Run(factory))
        {
        }

        /// <summary>
        /// Makes the object awaitable directly. The first await starts the factory.
        /// </summary>
        public TaskAwaiter<T> GetAwaiter() => Value.GetAwaiter();
    }
}
