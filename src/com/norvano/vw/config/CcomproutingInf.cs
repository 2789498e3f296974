namespace com.norvano.vw.config
{
    /// <summary>
    /// Component routing: the app server that the config file's appSettings send a component to,
    /// under the key "ComponentRouting.&lt;component&gt;".
    /// </summary>
    public class CcomproutingInf
    {
        public string GetAppServerName(string componentName, string ouInstId, string componentInstId, int appsApp)
        {
            return Cwebconfig.GetSetting("ComponentRouting." + componentName);
        }
    }
}
