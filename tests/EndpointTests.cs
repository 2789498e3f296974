using System;
using Norvano.VW.RT.ClientServiceCommunicator;
using Xunit;
using static ClientServiceCommunicator.Tests.Gateways;

namespace ClientServiceCommunicator.Tests
{
    /// <summary>How the endpoints are found in the config file.</summary>
    public class EndpointTests
    {
        public EndpointTests()
        {
            Start();
        }

        [Fact]
        public void GetEndpointPrefersTheServicesNameThenTheContractsFirst()
        {
            string address = null;
            // An endpoint named after the service wins. A service with none, such as "Order",
            // falls back to the contract's endpoint, and so does "*". The address comes back
            // through the ref argument.
            Assert.Equal("Invoice", WCFClientSettingsHelper.GetEndpoint("IVWServiceGateway", "Invoice", ref address));
            Assert.Equal("http://localhost/InvoiceGateway", address);
            Assert.Equal("VWServiceGateway", WCFClientSettingsHelper.GetEndpoint("IVWServiceGateway", "Order", ref address));
            Assert.Equal("http://localhost/VWServiceGateway", address);
            Assert.Equal("VWSecurityGateway", WCFClientSettingsHelper.GetEndpoint("IVWSecurityGateway", "*", ref address));
            Assert.Equal("http://localhost/VWSecurityGateway", address);
        }

        [Fact]
        public void GetEndpointFailsWithAnInnerExceptionForAnUnknownContract()
        {
            string address = null;
            // The lookup failure arrives wrapped: only the inner exception's message names the
            // contract, and the address stays untouched.
            Exception ex = Assert.ThrowsAny<Exception>(() => WCFClientSettingsHelper.GetEndpoint("IUnknown", "*", ref address));
            Assert.Contains("IUnknown", ex.InnerException.Message);
            Assert.Null(address);
        }

        [Fact]
        public void ServiceCallsTakeTheEndpointNamedAfterTheService()
        {
            string outMTD = null;
            using (ClientService client = new ClientService())
            {
                // The fourth "::" field of the context, "Order" here, names the service and so
                // picks the endpoint.
                client.ProcessMTDWTR("<Order/>", "SALES::OU1::0::Order::1", Token, ref outMTD);
                Assert.Equal("Order", Attribute(outMTD, "Service"));
                // The "Invoice" endpoint's address has no gateway behind it.
                Assert.ThrowsAny<Exception>(() => client.ProcessMTDWTR("<Order/>", "SALES::OU1::0::Invoice::1", Token, ref outMTD));
            }
        }
    }
}
