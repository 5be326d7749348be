using System;
using System.Threading;

namespace Bloomberg.FunctionBuilder.Common.Async
{
    /// <summary>
    /// An IAsyncResult that is already complete when it is made and carries its result.
    /// </summary>
    public class GenericAsyncResult<T> : IAsyncResult
    {
        private GenericAsyncResult(object asyncState, T result)
        {
            AsyncState = asyncState;
            Result = result;
        }

        public static GenericAsyncResult<T> CreateImmediateResult(object asyncState, T result)
        {
            return new GenericAsyncResult<T>(asyncState, result);
        }

        public T Result { get; }

        public object AsyncState { get; }

        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);

        public bool CompletedSynchronously => true;

        public bool IsCompleted => true;
    }
}
