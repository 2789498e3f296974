// Signs in to the security gateway, asks for the activities of a component with the session token
// that came back, and processes a document on the service gateway, printing each result.
// Usage: Example <user name> <password>
using System;
using System.Xml.Linq;
using com.norvano.vw.tp;
using Norvano.VW.RT.ClientServiceCommunicator;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (ClientService client = new ClientService())
            {
                try
                {
                    string signIn = null;
                    client.AuthenticateUser(args[0], args[1], ref signIn);
                    Console.WriteLine("Signed in: " + signIn);
                    string sessionToken = XElement.Parse(signIn).Attribute("SessionToken").Value;

                    string activities = null;
                    client.GetActivities(sessionToken, "1", "SALES", ref activities);
                    Console.WriteLine("Activities: " + activities);

                    string outMTD = null;
                    client.ProcessMTDWTR("<Order><Item>Pen</Item><Quantity>2</Quantity></Order>", "SALES::OU1::0::Order::1", sessionToken, ref outMTD);
                    Console.WriteLine("Processed: " + outMTD);
                    return 0;
                }
                catch (CRVWException ex)
                {
                    Console.WriteLine("Failed: " + ex.Message + " (code " + ex.ErrorCode + ")");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Failed: " + ex.Message);
                }
                return 1;
            }
        }
    }
}
