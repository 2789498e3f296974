using System;
using System.Configuration;
using System.ServiceModel.Configuration;

namespace Norvano.VW.RT.ClientServiceCommunicator
{
    /// <summary>
    /// Finds the client endpoints of the config file's system.serviceModel/client section.
    /// </summary>
    public static class WCFClientSettingsHelper
    {
        /// <summary>
        /// Returns the name of the endpoint of the contract that is named serviceName, else of the
        /// contract's first endpoint ("*" takes any), and sets endpointAddress to its address.
        /// </summary>
        public static string GetEndpoint(string contractName, string serviceName, ref string endpointAddress)
        {
            try
            {
                ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
                ChannelEndpointElement found = null;
                foreach (ChannelEndpointElement endpoint in client.Endpoints)
                {
                    if (endpoint.Contract != contractName)
                        continue;
                    if (endpoint.Name == serviceName)
                    {
                        found = endpoint;
                        break;
                    }
                    found = found ?? endpoint;
                }
                if (found == null)
                {
                    throw new ConfigurationErrorsException("No client endpoint has the contract '" + contractName + "'");
                }
                endpointAddress = found.Address.ToString();
                return found.Name;
            }
            catch (Exception ex)
            {
                throw new ConfigurationErrorsException("Failed to read the endpoint of '" + contractName + "' from the config file", ex);
            }
        }
    }
}
