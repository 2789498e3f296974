namespace Norvano.VW.RT.Portlet
{
    /// <summary>
    /// The session and screen whose security state is asked for.
    /// </summary>
    public class VWSecurityStateContext
    {
        public string SessionID { get; set; }
        public string RoleName { get; set; }
        public string OuId { get; set; }
        public string ComponentName { get; set; }
        public string ActivityName { get; set; }
        public string ILBOName { get; set; }
        public string LangId { get; set; }
    }
}
