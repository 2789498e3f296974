using System;

namespace com.norvano.vw.tp
{
    /// <summary>
    /// The client's coded error: the gateway's fault code and message, or a client-side failure.
    /// </summary>
    [Serializable]
    public class CRVWException : Exception
    {
        private long _errorCode;

        public CRVWException(long errorCode, string message) : base(message)
        {
            _errorCode = errorCode;
        }

        public CRVWException(Exception innerException, string message) : base(message, innerException)
        {
        }

        public CRVWException(string message) : base(message)
        {
        }

        /// <summary>
        /// The error code given with the message; 0 when none was given.
        /// </summary>
        public long ErrorCode
        {
            get { return _errorCode; }
        }
    }
}
