/*
 * Plain settable properties, unchecked; VWAsyncResult stores one as ResponseState, and
 * HandleException can store it together with an Exception, so a reply may accompany a failure.
 */
using System;

namespace Norvano.VW.RT.State
{
    /// <summary>
    /// The reply of an asynchronous call.
    /// </summary>
    public class VWResponseState
    {
        public string OutMTD { get; set; }
        public byte[] OutMTDInBytes { get; set; }
        public string ErrorMsg { get; set; }
        public int ATMAStatus { get; set; }
        public DateTime TransStartTime { get; set; }
        public DateTime TransEndTime { get; set; }
        public long ServiceElapsedTimeinms { get; set; }
        public bool DataFromtheCache { get; set; }
    }
}
