namespace Norvano.VW.RT.State
{
    /// <summary>
    /// One asynchronous service request: the document and the context it is processed in.
    /// </summary>
    public class VWRequestState
    {
        public string InMTD { get; set; }
        public string ComponentName { get; set; }
        public string ServiceName { get; set; }
        public string OU { get; set; }
        public string UserName { get; set; }
        public string Role { get; set; }
        public string LangId { get; set; }
        public string SessionToken { get; set; }
        public string ReqID { get; set; }
        public bool IsEDKService { get; set; }
        public bool IsDynService { get; set; }
        public string EDKVersion { get; set; } = string.Empty;
        public int TransactionScope { get; set; }
        public int AuditState { get; set; }
        public bool ValidateService { get; set; }
        public bool ZippedService { get; set; }
        public bool ReportingService { get; set; }
        /// <summary>The caller's wait in seconds; the channel gets 20 seconds less.</summary>
        public int AsyncTimeout { get; set; }
    }
}
