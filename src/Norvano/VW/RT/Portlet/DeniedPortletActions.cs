using System.Collections.Generic;
using System.Xml.Serialization;

namespace Norvano.VW.RT.Portlet
{
    /// <summary>
    /// The portlet events the gateway denies, read from its XML:
    /// &lt;DeniedPortletActions&gt;&lt;Action&gt;name&lt;/Action&gt;...&lt;/DeniedPortletActions&gt;
    /// </summary>
    public class DeniedPortletActions
    {
        [XmlElement("Action")]
        public List<string> Actions { get; set; }
    }
}
