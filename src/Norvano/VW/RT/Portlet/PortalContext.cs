namespace Norvano.VW.RT.Portlet
{
    /// <summary>
    /// The portal user and portlet that a portal call asks about.
    /// </summary>
    public class PortalContext
    {
        public string UserName { get; set; }
        public string NamespaceId { get; set; }
        public string UIName { get; set; }
        public string RoleName { get; set; }
        public string OuId { get; set; }
        public string LangId { get; set; }
        public string SessionID { get; set; }
    }
}
