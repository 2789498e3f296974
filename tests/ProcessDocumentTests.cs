using com.norvano.vw.tp;
using Norvano.VW.RT.ClientServiceCommunicator;
using Xunit;

namespace ClientServiceCommunicator.Tests
{
    public class ProcessDocumentTests
    {
        [Fact]
        public void EmptyDocumentIsRefusedWithCode15()
        {
            string outMTD = null;
            using (ClientService client = new ClientService())
            {
                CRVWException ex = Assert.Throws<CRVWException>(() => client.ProcessMTDWTR("", "SALES::OU1::0::Order::1", ref outMTD));
                Assert.Equal(15L, ex.ErrorCode);
            }
        }
    }
}
