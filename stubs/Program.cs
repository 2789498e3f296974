// Starts the two gateway stand-ins (see SecurityGatewayStandIn.cs and ServiceGatewayStandIn.cs) on
// the loopback addresses of this program's config file, and runs until it is stopped.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace GatewayStandIns
{
    public static class Program
    {
        public static void Main()
        {
            Start(typeof(SecurityGatewayStandIn), typeof(ISecurityGatewayStandIn), ConfigurationManager.AppSettings["SecurityGatewayAddress"]);
            Start(typeof(ServiceGatewayStandIn), typeof(IServiceGatewayStandIn), ConfigurationManager.AppSettings["ServiceGatewayAddress"]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Hosts the stand-in over BasicHttpBinding at the address.</summary>
        public static ServiceHost Start(Type standIn, Type contract, string address)
        {
            ServiceHost host = new ServiceHost(standIn);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine(standIn.Name + " listening at " + address);
            return host;
        }
    }
}
