[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContract(Namespace = "http://vwservice.norvano.com/servicecontract", ConfigurationName = "IVWServiceGateway")]
public interface IVWServiceGateway
{
    [System.ServiceModel.FaultContract(typeof(vwservice.norvano.com.servicefaultcontract.VWServiceFault), Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessEDKServiceVWServiceFaultFault", Name = "VWServiceFault", Namespace = "http://vwservice.norvano.com/servicefaultcontract")]
    [System.ServiceModel.OperationContract(Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessEDKService", ReplyAction = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessEDKServiceResponse")]
    vwservice.norvano.com.datacontract.VWMsgResponse ProcessEDKService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest);

    [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessEDKService", ReplyAction = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessEDKServiceResponse")]
    System.IAsyncResult BeginProcessEDKService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest, System.AsyncCallback callback, object asyncState);

    vwservice.norvano.com.datacontract.VWMsgResponse EndProcessEDKService(System.IAsyncResult result);

    [System.ServiceModel.FaultContract(typeof(vwservice.norvano.com.servicefaultcontract.VWServiceFault), Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessServiceVWServiceFaultFault", Name = "VWServiceFault", Namespace = "http://vwservice.norvano.com/servicefaultcontract")]
    [System.ServiceModel.OperationContract(Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessService", ReplyAction = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessServiceResponse")]
    vwservice.norvano.com.datacontract.VWMsgResponse ProcessService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest);

    [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessService", ReplyAction = "http://vwservice.norvano.com/servicecontract/IVWServiceGateway/ProcessServiceResponse")]
    System.IAsyncResult BeginProcessService(vwservice.norvano.com.datacontract.VWComponentAssemblyInfo componentInfo, vwservice.norvano.com.datacontract.VWMsgRequest msgRequest, System.AsyncCallback callback, object asyncState);

    vwservice.norvano.com.datacontract.VWMsgResponse EndProcessService(System.IAsyncResult result);
}

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public interface IVWServiceGatewayChannel : IVWServiceGateway, System.ServiceModel.IClientChannel
{
}
