using System;
using System.Threading;
using Norvano.VW.RT.State;

namespace Norvano.VW.RT.AsyncResult
{
    /// <summary>
    /// The result of an asynchronous ClientService call. It completes once, with a response
    /// state or an exception; completing signals its wait handle and calls the caller's callback.
    /// </summary>
    public class VWAsyncResult : IAsyncResult
    {
        private readonly AsyncCallback _callback;
        private readonly VWRequestState _requestState;
        private readonly ManualResetEvent _waitHandle = new ManualResetEvent(false);
        private int _completed;

        public VWAsyncResult(AsyncCallback callback, VWRequestState requestState)
        {
            _callback = callback;
            _requestState = requestState;
        }

        /// <summary>The reply, once the call has completed; null when it failed before one came.</summary>
        public VWResponseState ResponseState { get; private set; }

        /// <summary>Why the call failed; null when it succeeded.</summary>
        public Exception Exception { get; private set; }

        public object AsyncState
        {
            get { return _requestState; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return _waitHandle; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted
        {
            get { return _waitHandle.WaitOne(0); }
        }

        public void Complete(VWResponseState responseState)
        {
            Finish(responseState, null);
        }

        public void HandleException(Exception exception)
        {
            Finish(null, exception);
        }

        public void HandleException(Exception exception, VWResponseState responseState)
        {
            Finish(responseState, exception);
        }

        private void Finish(VWResponseState responseState, Exception exception)
        {
            if (Interlocked.Exchange(ref _completed, 1) == 1)
            {
                return;
            }
            ResponseState = responseState;
            Exception = exception;
            _waitHandle.Set();
            if (_callback != null)
            {
                _callback(this);
            }
        }
    }
}
