// Stand-in for the product's service gateway, which can't be had here: a plain WCF service with the
// gateway's contract name, namespace and fault, that answers from the request instead of running
// the component's service class. It runs no business logic.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using vwservice.norvano.com.datacontract;
using vwservice.norvano.com.servicefaultcontract;

namespace GatewayStandIns
{
    [ServiceContract(Name = "IVWServiceGateway", Namespace = "http://vwservice.norvano.com/servicecontract")]
    public interface IServiceGatewayStandIn
    {
        [OperationContract]
        [FaultContract(typeof(VWServiceFault), Name = "VWServiceFault", Namespace = "http://vwservice.norvano.com/servicefaultcontract")]
        VWMsgResponse ProcessEDKService(VWComponentAssemblyInfo componentInfo, VWMsgRequest msgRequest);

        [OperationContract]
        [FaultContract(typeof(VWServiceFault), Name = "VWServiceFault", Namespace = "http://vwservice.norvano.com/servicefaultcontract")]
        VWMsgResponse ProcessService(VWComponentAssemblyInfo componentInfo, VWMsgRequest msgRequest);
    }

    public class ServiceGatewayStandIn : IServiceGatewayStandIn
    {
        public VWMsgResponse ProcessEDKService(VWComponentAssemblyInfo componentInfo, VWMsgRequest msgRequest)
        {
            return Process("ProcessEDKService", componentInfo, msgRequest);
        }

        public VWMsgResponse ProcessService(VWComponentAssemblyInfo componentInfo, VWMsgRequest msgRequest)
        {
            return Process("ProcessService", componentInfo, msgRequest);
        }

        // The reply document names the operation, the assembly and service class that would run
        // and the request's context, and carries the request's document.
        private static VWMsgResponse Process(string operation, VWComponentAssemblyInfo componentInfo, VWMsgRequest msgRequest)
        {
            if (string.IsNullOrEmpty(msgRequest.ComponentName))
            {
                VWServiceFault fault = new VWServiceFault { GetErrorCode = 109, GetMessage = "The request names no component" };
                throw new FaultException<VWServiceFault>(fault, fault.GetMessage);
            }
            VWMsgResponse response = new VWMsgResponse();
            response.TransStartTime = DateTime.Now;
            Stopwatch timer = Stopwatch.StartNew();
            try
            {
                XElement reply = new XElement("OutMTD",
                    new XAttribute("Operation", operation),
                    new XAttribute("Assembly", componentInfo.AssemblyName ?? ""),
                    new XAttribute("ServiceClass", componentInfo.ServiceName ?? ""),
                    new XAttribute("Component", msgRequest.ComponentName),
                    new XAttribute("Service", msgRequest.ServiceName ?? ""),
                    new XAttribute("OU", msgRequest.OU ?? ""),
                    new XAttribute("User", msgRequest.UserName ?? ""),
                    new XAttribute("Role", msgRequest.Role ?? ""),
                    new XAttribute("LangId", msgRequest.LangId ?? ""),
                    XElement.Parse(msgRequest.InMTD ?? ""));
                if (msgRequest.ZippedService)
                {
                    response.OutMTDInBytes = Zip(reply.ToString());
                }
                else
                {
                    response.OutMTD = reply.ToString();
                }
            }
            catch (XmlException ex)
            {
                response.ErrorMsg = "The document is not well-formed XML: " + ex.Message;
            }
            response.ServiceElapsedTimeinms = timer.ElapsedMilliseconds;
            response.TransEndTime = DateTime.Now;
            return response;
        }

        private static byte[] Zip(string text)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(buffer, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return buffer.ToArray();
            }
        }
    }
}
