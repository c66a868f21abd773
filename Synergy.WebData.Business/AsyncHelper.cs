/*
 * Runs an async delegate to completion from synchronous code by starting it on the thread pool and
 * blocking until its task finishes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
    public static class AsyncHelper
    {
        private static readonly TaskFactory _TaskFactory = new
            TaskFactory(CancellationToken.None,
                        TaskCreationOptions.None,
                        TaskContinuationOptions.None,
                        TaskScheduler.Default);


        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            // Unwrap turns the Task<Task<TResult>> returned by StartNew into the delegate's own
            // task, and GetAwaiter().GetResult() rethrows its exception directly rather than
            // wrapped in an AggregateException.
            return AsyncHelper._TaskFactory
                .StartNew<Task<TResult>>(func)
                .Unwrap<TResult>()
                .GetAwaiter()
                .GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            AsyncHelper._TaskFactory
                .StartNew<Task>(func)
                .Unwrap()
                .GetAwaiter()
                .GetResult();
        }
    }
}
