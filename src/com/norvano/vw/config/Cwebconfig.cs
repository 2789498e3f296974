using System.Configuration;

namespace com.norvano.vw.config
{
    /// <summary>
    /// Reads the client's settings from the appSettings of the config file.
    /// </summary>
    public class Cwebconfig
    {
        /// <summary>
        /// The host that replaces "localhost" in the gateway endpoints.
        /// </summary>
        public string GetServerName()
        {
            return GetSetting("ServerName");
        }

        /// <summary>
        /// Which documents are saved: BOTH, IN, OUT, or empty for none.
        /// </summary>
        public string GetDirection()
        {
            return GetSetting("Direction");
        }

        /// <summary>
        /// The folder the saved documents are written to; empty for none.
        /// </summary>
        public string GetFilePath()
        {
            return GetSetting("FilePath");
        }

        internal static string GetSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                throw new ConfigurationErrorsException("The appSettings key '" + key + "' is missing from the config file");
            }
            return value;
        }
    }
}
