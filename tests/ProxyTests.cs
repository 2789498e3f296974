using vwservice.norvano.com.datacontract;
using Xunit;
using static ClientServiceCommunicator.Tests.Gateways;

namespace ClientServiceCommunicator.Tests
{
    /// <summary>The generated proxies, built from the test config's endpoint names.</summary>
    public class ProxyTests
    {
        public ProxyTests()
        {
            Start();
        }

        [Fact]
        public void GeneratedProxiesCallTheGatewaysDirectly()
        {
            // The address given here replaces the one configured for the named endpoint.
            VWSecurityGatewayClient security = new VWSecurityGatewayClient("VWSecurityGateway", "http://127.0.0.1:8741/VWSecurityGateway");
            Assert.Equal("2", Attribute(security.AuthenticateUser(User, Password, "2"), "LangId"));
            Assert.Equal("SALES", Attribute(security.GetActivities(Token, "1", "SALES"), "ComponentName"));
            security.Close();

            VWServiceGatewayClient service = new VWServiceGatewayClient("VWServiceGateway", "http://127.0.0.1:8741/VWServiceGateway");
            VWComponentAssemblyInfo info = new VWComponentAssemblyInfo { AssemblyName = "SALES", ServiceName = "com.norvano.vw.sales.service.Corder" };
            VWMsgRequest request = new VWMsgRequest { InMTD = "<Order/>", ComponentName = "SALES", ServiceName = "Order" };
            // Both operations answer alike; only the Operation attribute tells which one ran.
            Assert.Equal("ProcessService", Attribute(service.ProcessService(info, request).OutMTD, "Operation"));
            Assert.Equal("ProcessEDKService", Attribute(service.ProcessEDKService(info, request).OutMTD, "Operation"));
            service.Close();
        }
    }
}
