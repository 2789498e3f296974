/*
 * Forwards runtime calls to two remote WCF gateways. The security gateway handles sign-in, context
 * changes, authorization checks, portal permissions and audit records. The service gateway runs
 * business services on XML documents called MTDs. Each operation opens a new channel with
 * OpenSecurityChannel or OpenServiceChannel, makes one gateway call and closes the channel, in a
 * finally block for synchronous calls or in the completion callback for asynchronous ones. Typed
 * gateway faults become CRVWException with the fault's code and message, and other faults become a
 * plain Exception with the message. The current channels sit in instance fields, so a second call
 * started on one instance before the first finishes replaces the first call's channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.norvano.vw.tp;
using System.Net.Sockets;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ServiceModel;
using vwsecurity.norvano.com.securityfaultcontract;
using com.norvano.vw.config;
using vwservice.norvano.com.servicefaultcontract;
using Norvano.VW.RT.AsyncResult;
using Norvano.VW.RT.State;
using Norvano.VW.RT.Portlet;
using Norvano.VW.RT.IClientCommunicator;

namespace Norvano.VW.RT.ClientServiceCommunicator
{
    /// <summary>
    /// No open step is needed before use, because channels are opened and closed per operation;
    /// Dispose only drops references and releases the trace listener.
    /// </summary>
    public sealed class ClientService : IDisposable, ICommunicator
    {

        private const int ATMA_FAILURE = 999;
        private const int ATMA_INVALID_SERVICE = 998;

        /// <summary>
        /// Channel of the security call in progress. Each security operation assigns it through
        /// OpenSecurityChannel and releases it through CloseSecurityChannel. The asynchronous
        /// callbacks read it again to end their call, so it must still hold the channel that began
        /// the operation when the callback runs.
        /// </summary>
        private IVWSecurityGatewayChannel _securityChannel;
        /// <summary>
        /// Built on the first OpenSecurityChannel call and reused after that through the
        /// null-coalescing assignment. The endpoint configuration name found on that first call
        /// therefore stays in force for the life of the instance; only the address is resolved
        /// again on each call.
        /// </summary>
        private ChannelFactory<IVWSecurityGatewayChannel> cfSecurityService;

        /// <summary>
        /// Channel of the service call in progress, assigned by OpenServiceChannel. Besides making
        /// the calls, it is read by the TimeoutException handlers, which report its
        /// OperationTimeout in their message.
        /// </summary>
        private IVWServiceGatewayChannel _serviceChannel;
        /// <summary>
        /// Replaced on every OpenServiceChannel call after the previous factory is aborted, so it
        /// only ever holds the factory of the most recent service call.
        /// </summary>
        private ChannelFactory<IVWServiceGatewayChannel> cfFactoryService;

        /// <summary>
        /// Every diagnostic line of this class goes through this listener. A DefaultTraceListener
        /// sends text to an attached debugger's output and, when its LogFileName is set, to that
        /// file; nothing written here reaches the callers. It is disposed in Dispose(bool).
        /// </summary>
        private DefaultTraceListener _outputDebugString = new DefaultTraceListener();
        /// <summary>
        /// Supplies the host name that replaces "localhost" in the security and platform-component
        /// endpoint addresses, and the direction setting and folder that SaveBOD reads before
        /// saving a document.
        /// </summary>
        private Cwebconfig Objwebconfig;
        /// <summary>
        /// Resolves the application server host for ordinary components in OpenServiceChannel. The
        /// lookup is keyed by component name, OU instance and component instance.
        /// </summary>
        private CcomproutingInf _componentRouting;

        /// <summary>
        /// Constructor for ClientService
        /// </summary>
        public ClientService()
        {
            // Both helpers are created once per instance here and shared by all later calls;
            // Dispose(bool) sets them to null, after which any call that needs them fails.
            Objwebconfig = new Cwebconfig();
            _componentRouting = new CcomproutingInf();
        }

        #region "Common Methods"

        /// <summary>
        /// GetServerName
        /// </summary>
        /// <param name="componentname"></param>
        /// <param name="ouInstID"></param>
        /// <param name="componentInstId"></param>
        /// <param name="pAppsApp"></param>
        /// <returns></returns>
        private string GetServerName(string componentname, string ouInstID, string componentInstId, int pAppsApp)
        {
            // Resolves a component's application server by late binding. It loads the routing type
            // by its full assembly name, calls GetAppServerName on it through reflection with the
            // four arguments in declaration order, and returns the result as a string. It does the
            // same lookup that OpenServiceChannel makes through the typed _componentRouting field,
            // but with no compile-time reference to that type.
            object[] oArgs = null;
            object oWebConfig = null;
            object oResult = null;
            Type objType = null;

            // One modifier slot per argument of GetAppServerName; the count has to match the four
            // entries placed in oArgs below.
            System.Reflection.ParameterModifier objParamMod =
            new System.Reflection.ParameterModifier(4);

            try
            {
                //create an instance of the external dll
                oWebConfig = Activator.CreateInstance("ComponentRouting, Version=1.4.3.12, Culture = Neutral,PublicKeyToken=b0bf8b7c06314379", "com.norvano.vw.config.CcomproutingInf").Unwrap();
                // InvokeMember takes an array of modifiers; this one will hold just the single
                // four-slot modifier built above.
                System.Reflection.ParameterModifier[] paramMod;

                //create the argument list for function GetAppServerName
                oArgs = new object[] { componentname, ouInstID, componentInstId, pAppsApp };

                // InvokeMember finds GetAppServerName by name on the runtime type of the unwrapped
                // instance. A wrong name or argument count shows up as MissingMethodException,
                // which the general catch below turns into a plain Exception.
                objType = oWebConfig.GetType();

                //BindingFlags.InvokeMethod indicates the flag of that function we want to invoke
                //oWebConfig is the instance on which we want to invoke
                //oArgs is the argument list to be passed 
                //paramMod is the ParameterModifier object
                objParamMod[0] = false;
                // Every slot is false, so none of the four arguments is treated as passed by
                // reference and nothing is written back into oArgs after the call.
                objParamMod[1] = false;
                objParamMod[2] = false;
                objParamMod[3] = false;

                paramMod = new System.Reflection.ParameterModifier[] { objParamMod };

                //invoke function GetAppServerName of the external dll
                oResult = objType.InvokeMember("GetAppServerName", System.Reflection.BindingFlags.InvokeMethod, null,
                           oWebConfig, oArgs, paramMod, null, null);

                // Clearing the locals here and after the try does not affect the returned value.
                oArgs = null;
                paramMod = null;

            }
            //Incase the exception is raised by the invoked method, raise it as it is
            catch (System.Reflection.TargetInvocationException ex)
            {
                // A TargetInvocationException only wraps what GetAppServerName itself threw.
                // Rethrowing its InnerException lets callers catch that exception's own type
                // instead of the reflection wrapper.
                throw ex.InnerException;
            }
            //Incase the exception is from the external dll, raise a normal exception
            catch (System.Exception ex)
            {
                // Failures outside the invoked method reach this handler, such as an assembly or
                // type that cannot be loaded. Only the message is kept, so the original exception
                // type and inner exception are not passed on.
                throw new System.Exception(ex.Message);
            }

            oWebConfig = null;
            objType = null;

            // This runs outside the try, so a null return from GetAppServerName throws
            // NullReferenceException here without being wrapped.
            return (oResult.ToString());
        }

        /// <summary>
        /// OpenSecurityChannel
        /// </summary>
        /// <param name="serviceName"></param>
        private void OpenSecurityChannel(string serviceName)
        {
            // Finds the security gateway endpoint in the client configuration and points it at the
            // configured server when the address says localhost. It then opens a new channel from
            // the cached factory into _securityChannel. Every failure leaves as a CRVWException
            // whose text joins the exception's message and its inner message, so callers see one
            // exception type from here. That includes the lookup failure already wrapped below.
            try
            {
                // The "hh" pattern is a 12-hour clock with no AM/PM marker, so 14:05:03.250 is
                // logged as 02:05:03.250; the stamps only order lines within half a day.
                _outputDebugString.WriteLine("\t ClientEnterpriseService-\t" + System.DateTime.Now.ToString("hh:mm:ss.fff") + " Start Executing OpenSecurityChannel \t" + serviceName);
                Stopwatch timer = Stopwatch.StartNew();
                
                    string endpointAddr = null;
                    string serviceEndPointName;

                    try
                    {
                        // GetEndpoint returns the endpoint configuration name for the contract and
                        // fills endpointAddr through the ref argument. "*" fills the slot where
                        // OpenServiceChannel passes a service name.
                        serviceEndPointName = WCFClientSettingsHelper.GetEndpoint("IVWSecurityGateway", "*", ref endpointAddr);
                    }
                    catch (Exception ex)
                    {
                        // The CRVWException thrown here is caught again by the outer handler, so
                        // the caller receives a CRVWException that wraps this one.
                        _outputDebugString.WriteLine("Fault in finding the Endpoint from config file -- " + ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));
                        throw new CRVWException(ex, ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));
                    }

                    if (endpointAddr.Contains("localhost"))
                    {
                        endpointAddr = endpointAddr.Replace("localhost", Objwebconfig.GetServerName());
                    }
                    // The address built here replaces whatever address the configuration holds;
                    // the binding and behaviors still come from the named endpoint through the
                    // factory.
                    EndpointAddress epa = new EndpointAddress(endpointAddr);

                    // Only the first call creates the factory, from the configuration name found
                    // on that call. Later calls reuse it and ignore the name they looked up.
                    cfSecurityService = cfSecurityService ?? new ChannelFactory<IVWSecurityGatewayChannel>(serviceEndPointName);
                    // A new channel is made for each operation on the resolved address and lives
                    // only until its operation's close, in a finally block or an asynchronous
                    // callback.
                    _securityChannel = cfSecurityService.CreateChannel(epa);
                    // Opening runs the binding's connection setup, so an unreachable server fails
                    // here, before any gateway operation is sent.
                    _securityChannel.Open();
                    // The measured time covers the endpoint lookup, factory creation and channel
                    // open, not the gateway call that follows.
                    timer.Stop();

                    _outputDebugString.WriteLine("\t ClientEnterpriseService - Endpoint configuration Name \t" + serviceEndPointName + " - uri - \t" + endpointAddr + " Channnel Open Time\t" + timer.Elapsed.ToString() + " For Service\t" + serviceName);
            }
            catch (Exception ex)
            {
                _outputDebugString.WriteLine("Fault in opening the security channel -- " + ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message) );

                // The two branches differ only in whether the inner message is appended after a
                // line break; the original exception is always kept as the inner exception.
                if(ex.InnerException == null)
                    throw new CRVWException(ex, ex.Message);
                else
                throw new CRVWException(ex, ex.Message + "\n" + ex.InnerException.Message);
            }
        }

        /// <summary>
        /// CloseSecurityChannel
        /// </summary>
        private void CloseSecurityChannel()
        {
            // Nothing to do when no channel was ever opened on this instance. The field is not
            // reset after closing, so a failed later open leaves the previous, already closed
            // channel here, and closing it again does nothing new.
            if (this._securityChannel != null)
            {
                try
                {
                    // Calling Close on a faulted channel throws, so a faulted channel is torn down
                    // with Abort. If Close fails for any other reason, Abort tears the channel down
                    // instead.
                    if (this._securityChannel.State != System.ServiceModel.CommunicationState.Faulted)
                    {
                        this._securityChannel.Close();
                    }
                    else
                    {
                        this._securityChannel.Abort();
                    }
                }
                catch
                {
                    // Close failures are swallowed and answered with Abort, so the finally blocks
                    // that call this method do not replace the operation's own exception with a
                    // close error.
                    this._securityChannel.Abort();
                }
            }
        }

        /// <summary>
        /// OpenServiceChannel
        /// </summary>
        /// <param name="serviceName"></param>
        /// <param name="componentName"></param>
        /// <param name="ouInstId"></param>
        /// <param name="componentInstId"></param>
        /// <param name="operationTimeout"></param>
        private void OpenServiceChannel(string serviceName, string componentName, string ouInstId, string componentInstId, int operationTimeout)
        {
            // Opens a service gateway channel for one service. It looks up the endpoint
            // configuration by service name, replaces localhost with the host for the component,
            // builds a new factory and channel, opens the channel and sets OperationTimeout to the
            // given number of seconds. As in OpenSecurityChannel, every failure comes out as a
            // CRVWException carrying the message and the inner message.
            try
            {
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{1} Start Executing OpenServiceChannel \t{0}", serviceName, System.DateTime.Now.ToString("hh:mm:ss.fff")));
                Stopwatch timer = Stopwatch.StartNew();
                string endpointAddr = null;

                string serviceEndPointName;

                try
                {
                    // Unlike the security lookup, this one is keyed by service name, so each
                    // service can have its own endpoint configuration and address.
                    serviceEndPointName = WCFClientSettingsHelper.GetEndpoint("IVWServiceGateway", serviceName, ref endpointAddr);
                }
                catch (Exception ex)
                {
                    _outputDebugString.WriteLine("Fault in opening the service channel -- " + ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));
                    throw new CRVWException(ex, ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));
                }

                // The match is exact and case-sensitive: "SECURITY" takes the platform server from
                // Objwebconfig, while "Security" or any other component goes through component
                // routing.
                bool isSecurityService = componentName == "ADMIN" || componentName == "DEPLOYMENT" || componentName == "IMPLEMENTATION" || componentName == "SECURITY";
                if (endpointAddr.Contains("localhost"))
                {
                    // Example: for component "SALES", OU "2" and instance "0", the host becomes
                    // whatever _componentRouting.GetAppServerName("SALES", "2", "0", 0) returns. A
                    // null endpointAddr throws at Contains and is wrapped by the outer catch.
                    endpointAddr = isSecurityService ? endpointAddr.Replace("localhost", Objwebconfig.GetServerName()) : endpointAddr.Replace("localhost", _componentRouting.GetAppServerName(componentName, ouInstId, componentInstId, 0));
                }
                EndpointAddress epa = new EndpointAddress(endpointAddr);

                // Logged before the factory exists, so when this line appears and the next does
                // not, the failure lies in factory creation.
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService - EndpointAddress Creation \t{0} - uri - \t{1} For Service\t{2} ", serviceEndPointName, endpointAddr, serviceName));

                // A new service channel factory is created on every call, unlike the security
                // factory, so each call builds its endpoint from its own configuration. The
                // previous call's factory is released first.
                if (cfFactoryService != null)
                {
                    // Aborting a factory also aborts the channels it created. Starting a new
                    // service call on this instance before an earlier asynchronous one completes
                    // therefore tears down the earlier call's channel.
                    cfFactoryService.Abort();
                }
                // Creating the factory reads the named endpoint from configuration; an unknown
                // name throws InvalidOperationException, which the outer catch wraps.
                cfFactoryService = new ChannelFactory<IVWServiceGatewayChannel>(serviceEndPointName);
      
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService - ChannelFactory Creation \t{0} - uri - \t{1} ", serviceEndPointName, endpointAddr));

                _serviceChannel = cfFactoryService.CreateChannel(epa);

                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService - Channel Creation \t{0} - uri - \t{1} ", serviceEndPointName, endpointAddr));

                // Open happens before OperationTimeout is set, so opening is bounded by the
                // binding's own open timeout, not by the operationTimeout argument.
                _serviceChannel.Open();

                // The argument counts seconds, so 280 gives 00:04:40. The limit applies to each
                // request on this channel, including BeginProcessService, whose expiry the
                // callback reports as TimeoutException.
                _serviceChannel.OperationTimeout = new TimeSpan(0, 0, operationTimeout);
                timer.Stop();

                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService - Endpoint configuration Name \t{0} - uri - \t{1} Channnel Open Time\t{2}", serviceEndPointName, endpointAddr, timer.Elapsed.ToString(), serviceName));
            }
            catch (Exception ex)
            {
                // Same wrapping as OpenSecurityChannel: a CRVWException with the original as inner
                // exception and both messages joined by a line break.
                _outputDebugString.WriteLine("Fault in opening the service channel -- " + ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));

                if (ex.InnerException == null)
                    throw new CRVWException(ex, ex.Message);
                else
                    throw new CRVWException(ex, ex.Message + "\n" + ex.InnerException.Message);
            }
        }

        /// <summary>
        /// CloseServiceChannel
        /// </summary>
        private void CloseServiceChannel()
        {
            // Same close-or-abort rule as CloseSecurityChannel. It is called on success paths and
            // again in catch or finally blocks, so one channel can be closed twice; the second
            // call acts on a channel that is already closed.
            if (this._serviceChannel != null)
            {
                try
                {
                    // Calling Close on a faulted channel throws, so a faulted channel is torn down
                    // with Abort. If Close fails for any other reason, Abort tears the channel down
                    // instead.
                    if (this._serviceChannel.State != System.ServiceModel.CommunicationState.Faulted)
                    {
                        this._serviceChannel.Close();
                    }
                    else
                    {
                        this._serviceChannel.Abort();
                    }
                }
                catch
                {
                    this._serviceChannel.Abort();
                }
            }
        }

        /// <summary>
        /// SaveBOD
        /// </summary>
        /// <param name="szbstrDocument"></param>
        /// <param name="ldirection"></param>
        private void SaveBOD(string szbstrDocument, long ldirection)
        {
            // Copies a document to a .TMP file when configuration asks for it. ldirection 0 marks
            // an incoming request and any other value an outgoing response. Every failure is
            // caught at the end and only logged, including the CRVWException codes 8, 9 and 10
            // raised inside. Saving a document therefore does not change the result of the service
            // call that asked for it.
            string filPath = string.Empty;
            string fileLocation = string.Empty;
            string direction = string.Empty;
            FileStream file = null;
            StreamWriter writer = null;

            try
            {
                try
                {
                    // A failure here becomes error 9 and is then caught by the outer handler
                    // below, so nothing is written.
                    direction = Objwebconfig.GetDirection();
                }
                catch (Exception ex)
                {
                    _outputDebugString.WriteLine(ex.ToString(), " ClientEnterpriseService - Failed to get the Direction");
                    throw new CRVWException(9L, ErrorHandler(9));
                }

                // An empty direction turns saving off. A null direction passes this check, then
                // fails at ToUpper below with NullReferenceException, which the last catch logs.
                if (direction != "")
                {
                    try
                    {
                        // A failure here becomes error 8, with the same outcome as error 9 above.
                        filPath = Objwebconfig.GetFilePath();
                    }
                    catch (System.Exception ex)
                    {
                        _outputDebugString.WriteLine(ex.Message);
                        throw new CRVWException(8L, ErrorHandler(8));
                    }

                    // An empty folder also turns saving off, even when a direction is set.
                    if (filPath != "")
                    {
                        try
                        {
                            // CreateDirectory also creates missing parent folders and does nothing
                            // for an existing one; the Exists check only chooses which log line is
                            // written.
                            if (Directory.Exists(filPath))
                            {
                                _outputDebugString.WriteLine(" ClientEnterpriseService -Path  already exists.");
                            }
                            else
                            {
                                Directory.CreateDirectory(filPath);
                                _outputDebugString.WriteLine(" ClientEnterpriseService - The directory was created successfully");
                            }

                        }
                        catch (System.Exception ex)
                        {
                            _outputDebugString.WriteLine(ex.ToString(), " ClientEnterpriseService - Failed to Create Directory");
                            throw new CRVWException(10L, ErrorHandler(10));
                        }
                        // The file name is built before the direction filter. For example, folder
                        // "D:\BOD" with ldirection 0 gives "D:\BOD\In-", then a new GUID in
                        // hyphenated form, then ".TMP".
                        fileLocation = filPath;
                        fileLocation = fileLocation + "\\";
                        if (ldirection == 0)
                        {
                            fileLocation = fileLocation + "In-";
                        }
                        else
                        {
                            fileLocation = fileLocation + "Out-";
                        }
                        // A new GUID per call gives each saved document its own file, so repeated
                        // requests do not overwrite one another.
                        string guid = Guid.NewGuid().ToString();
                        fileLocation = fileLocation + guid;
                        fileLocation = fileLocation + ".TMP";

                        // Upper-casing makes the setting case-insensitive. Traced cases: "BOTH"
                        // saves every document; "In" saves only ldirection 0; "out" saves only
                        // ldirection 1. Any other setting saves nothing. So does ldirection 2
                        // under "OUT", even though its name would start with "Out-".
                        direction = direction.ToUpper();
                        if ((direction == "BOTH") || (direction == "IN" && ldirection == 0) || (direction == "OUT" && ldirection == 1))
                        {
                            try
                            {
                                // FileMode.Create truncates any file of the same name.
                                // Encoding.Unicode writes the text as UTF-16 little-endian.
                                file = new System.IO.FileStream(fileLocation, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                writer = new System.IO.StreamWriter(file, System.Text.Encoding.Unicode);
                                writer.Write(szbstrDocument);
                                writer.Flush();
                                // Closing the writer also closes the FileStream under it, so the
                                // following file.Close has nothing left to do.
                                if (writer != null)
                                {
                                    writer.Close();
                                }
                                if (file != null)
                                {
                                    file.Close();
                                }
                            }
                            catch (IOException ex)
                            {
                                _outputDebugString.WriteLine(ex.Message, " ClientEnterpriseService - File Writer Error");
                                if (writer != null)
                                {
                                    writer.Close();
                                }
                                if (file != null)
                                {
                                    file.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (CRVWException ie)
            {
                // Codes 8, 9 and 10 land here with their ErrorHandler text; nothing is rethrown,
                // so the calling service call continues.
                _outputDebugString.WriteLine(ie.Message);
            }
            catch (Exception e)
            {
                _outputDebugString.WriteLine(e.Message, " ClientEnterpriseService - Error in SaveBOD Method");
            }
        }

        /// <summary>
        /// ErrorHandler
        /// </summary>
        /// <param name="iErrno"></param>
        /// <returns></returns>
        private string ErrorHandler(int iErrno)
        {
            // Maps an error code to its message text in two ranges: below 100 for failures on this
            // client, 100 and above for failures reported by the server side. A code with no case
            // falls out of the switch and gets the generic text at the end; examples are 0, 22,
            // 100, 111 and any negative number. Example: 15 gives the blank-document text used by
            // both ProcessMTDWTR overloads.
            if (iErrno < 100)
            {
                switch (iErrno)
                {
                    case 1:
                        return " ClientEnterpriseService - Failed to send the InMTD size and Security Input to Server";
                    case 2:
                        return " ClientEnterpriseService - Failed to receive proper acknowledgement from the Server";
                    case 3:
                        return " ClientEnterpriseService - Invalid formation of Return message received by the client";
                    case 4:
                        return " ClientEnterpriseService - Failed to retrieve the server name from the Webconfig dll";
                    case 5:
                        return " ClientEnterpriseService - Closing of the Client Socket Failed";
                    case 6:
                        return " ClientEnterpriseService - Failed to receive OUT Mtd size from Server";
                    case 7:
                        return " ClientEnterpriseService - Failed to receive the OUT MTD from the Server";
                    case 8:
                        return " ClientEnterpriseService - Failed to retrieve the File Path from the Webconfig dll";
                    case 9:
                        return " ClientEnterpriseService - Failed to retrieve the Direction from the Webconfig dll";
                    case 10:
                        return " ClientEnterpriseService - Failed to create the directory in your system for saving the MTDfiles";
                    case 11:
                        return " ClientEnterpriseService - Expected MTD size has not been Received from Server";
                    case 12:
                        return " ClientEnterpriseService - Failed to send the InMTD";
                    case 13:
                        return " ClientEnterpriseService - Failed to retrieve the value of IsLocalHost from the Webconfig dll";
                    case 14:
                        return " ClientEnterpriseService - Failed to retrieve the Portnumber from the Webconfig dll";
                    case 15:
                        return " ClientEnterpriseService - Blank MTD File Cannot be Proceed";
                    case 16:
                        return " ClientEnterpriseService - Expected OutMTD Size has not been Received from Server";
                    case 17:
                        return " ClientEnterpriseService - Expected OutMTD has not been Received from Server";
                    case 18:
                        return " ClientEnterpriseService - Service referred Is Not part of the runtime component";
                    case 19:
                        return " ClientEnterpriseService - Service Method execution Failed (Failure in Service Objects)";
                    case 20:
                        return " ClientEnterpriseService - Failed to retrieve the server name from the ComponentRouting dll";
                    case 21:
                        return " ClientEnterpriseService - Component routing does not match";

                }
            }
            else
            {
                switch (iErrno)
                {
                    case 101:
                        return "Server Socket - Failure in receiving the Security Input from the Client";
                    case 102:
                        return "Server Socket - Invalid Security Input received from the Client";
                    case 103:
                        return "Server Socket - Failure in sending acknowledgement from Server to Client";
                    case 104:
                        return "Server Socket - Failure in receiving the IN MTD from the Client";
                    case 105:
                        return "Server Socket - Failure in sending OUT MTD size from the Server to the Client";
                    case 106:
                        return "Server Socket - Failure in sending OUT MTD from the Server to the Client";
                    case 107:
                        return "Server Socket - The method called is not found in RVW Security Layer";
                    case 108:
                        return "Server Socket - Invalid InMTD recieved from client";
                    case 109:
                        return "Server Socket - Service referred Is Not part of the runtime component";
                    case 110:
                        return "Server Socket - Service Method execution Failed (Failure in Service Objects)";



                }
            }
            // Reached for every code that matched no case in either range.
            return "Error Description cannot be defined";
        }

        #endregion

        #region VWSecurityGatewayService Member Functions

        /// <summary>
        /// AuditTransportSession
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="taskID"></param>
        /// <param name="serviceName"></param>
        /// <param name="docDirection"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        private void AuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, DateTime startTime, DateTime endTime)
        {
            // Records a transport exchange's start and end times on the security gateway. Unlike
            // the public audit methods, it logs a failed call instead of throwing it, so a failed
            // audit does not fail the service call that triggered it. The channel is closed in
            // finally in every case.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AuditTransportSession");
                OpenSecurityChannel("AuditTransportSession");
                // CallBackProcessMTDWTR passes "OUT" as docDirection, with the transaction times
                // taken from the service response.
                _securityChannel.AuditTransportSession(sessionID, taskID, serviceName, docDirection, startTime, endTime);
            }
            catch (FaultException<VWSecurityFault> fex)
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Error AuditTransportSession ::" + fex.Message);
            }
            catch (FaultException ex)
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Error AuditTransportSession ::" + ex.Message);
            }
            catch (Exception ex)
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Error AuditTransportSession ::" + ex.Message);
            }
            finally
            {
                CloseSecurityChannel();
            }
        }

        /// <summary>
        /// GetDCPortalContext
        /// </summary>
        /// <param name="portalContext"></param>
        /// <returns></returns>
        private vwservice.norvano.com.datacontract.PortalContext GetDCPortalContext(PortalContext portalContext)
        {
            // Copies the seven fields of the caller's portal context into the gateway's data
            // contract type; a field not listed here is not sent. A null portalContext throws
            // NullReferenceException. Callers convert after their channel is already open, so
            // their finally still closes it.
            vwservice.norvano.com.datacontract.PortalContext dcPortalContext = new vwservice.norvano.com.datacontract.PortalContext();
            dcPortalContext.UserName = portalContext.UserName;
            dcPortalContext.NamespaceId = portalContext.NamespaceId;
            dcPortalContext.UIName = portalContext.UIName;
            dcPortalContext.RoleName = portalContext.RoleName;
            dcPortalContext.OuId = portalContext.OuId;
            dcPortalContext.LangId = portalContext.LangId;
            dcPortalContext.SessionID = portalContext.SessionID;
            return dcPortalContext;
        }

        /// <summary>
        ///  SendMail
        /// </summary>
        /// <param name="inMTD"></param>
        /// <param name="outMTD"></param>
        /// <returns></returns>
        public bool SendMail(string inMTD, out string outMTD)
        {
            // Returns the gateway's success flag, and its reply document through outMTD.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing SendMail");
                // The out parameter is assigned before anything that could throw, so every normal
                // return has it set; the gateway call then overwrites it.
                outMTD = string.Empty;
                OpenSecurityChannel("SendMail");
                // The gateway contract puts the out argument first, ahead of the input document.
                return _securityChannel.SendMail(out outMTD, inMTD);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                // This handler must follow the FaultException<VWSecurityFault> one. The generic
                // type derives from FaultException, and the reverse order would not compile. Only
                // the message survives; the fault code and reason object are dropped.
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the return value has been read, so the channel is closed on success
                // as well as on every failure.
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Starts authentication without blocking. The returned VWAsyncResult wraps the caller's
        /// callback and request state and travels as the WCF call's state object, so
        /// CallBackAuthenticateUser can find it again. The channel stays open after this method
        /// returns and is closed by the callback. If the call fails before it starts, the channel
        /// is closed here and the exception is stored in the result, which is returned as if the
        /// call had begun.
        /// </summary>
        public IAsyncResult AuthenticateUser(string userName, string password, string langId, AsyncCallback cb, VWRequestState requestState)
        {
            VWAsyncResult ar = new VWAsyncResult(cb, requestState);
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async AuthenticateUser");
                this.OpenSecurityChannel("IAsyncResult AuthenticateUser");
                // WCF invokes CallBackAuthenticateUser, not the caller's cb; the caller is reached
                // only through the result's Complete or HandleException.
                _securityChannel.BeginAuthenticateUser(userName, password, langId, new AsyncCallback(CallBackAuthenticateUser), ar);
                return ar;
            }
            catch (System.Exception ex)
            {
                this.CloseSecurityChannel();
                ar.HandleException(ex);
                return ar;
            }
        }

        /// <summary>
        /// CallBack AuthenticateUser
        /// </summary>
        /// <param name="ar"></param>
        private void CallBackAuthenticateUser(IAsyncResult ar)
        {
            // The VWAsyncResult created in the Begin method comes back as the AsyncState of the
            // WCF result.
            VWAsyncResult result = ar.AsyncState as VWAsyncResult;
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Call Back AuthenticateUser");

                VWResponseState responseState = new VWResponseState();
                // EndAuthenticateUser must run on the channel that began the call. It is read from
                // the field now, so the field must not have been replaced by another call on this
                // instance in between.
                responseState.OutMTD = this._securityChannel.EndAuthenticateUser(ar);
                // The channel is closed before Complete, so it is released before the caller's
                // continuation runs.
                this.CloseSecurityChannel();
                result.Complete(responseState);
            }
            catch (FaultException<VWSecurityFault> fex)
            {
                this.CloseSecurityChannel();
                // Only this branch also hands HandleException an empty VWResponseState; the other
                // two pass the exception alone.
                result.HandleException(new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage), new VWResponseState());
            }
            catch (FaultException ex)
            {
                this.CloseSecurityChannel();
                result.HandleException(new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                // Every failure closes the channel first, then reports through the result rather
                // than throwing, since no caller is waiting on this callback's stack.
                CloseSecurityChannel();
                result.HandleException(ex);
            }
        }

        /// <summary>
        /// AuthenticateUser
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="outMTD"></param>

        public void AuthenticateUser(string userName, string password, ref string outMTD)
        {
            // Uses "1" as the default language id.
            this.AuthenticateUser(userName, password, "1", ref outMTD);
        }

        public void AuthenticateUser(string userName, string password, string langId, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AuthenticateUser");
                this.OpenSecurityChannel("AuthenticateUser 1");
                // The gateway's reply replaces the caller's outMTD; on failure the caller's value
                // is left as it was.
                outMTD = _securityChannel.AuthenticateUser(userName, password, langId);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        //New AuthenticateUser for Overloaded method support in Portal
        /// <summary>
        /// new AuthenticateUser method for VW Portal stack
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="role"></param>
        /// <param name="ou"></param>
        /// <param name="languageId"></param>
        /// <param name="ilboCode"></param>
        /// <param name="outMTD"></param>
        public void AuthenticateUser(string userName, string password, string role, string ou, string languageId, string activityName, string ilboCode, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async AuthenticateUser 1");
                this.OpenSecurityChannel("AuthenticateUser 2");
                // Calls the gateway's portal variant, which takes role, OU, language, activity and
                // ILBO code besides the credentials; its reply goes to outMTD as in the shorter
                // overloads.
                outMTD = _securityChannel.AuthenticateUserForPortal(userName, password, role, ou, languageId, activityName, ilboCode);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Asynchronous Dlx menu sign-in. It follows the same start, state and close rules as the
        /// asynchronous AuthenticateUser and ends in CallBackAuthenticateUserDlxMenu.
        /// </summary>
        public IAsyncResult AuthenticateUserDlxMenu(string userName, string password, string langId, AsyncCallback cb, VWRequestState requestState)
        {
            VWAsyncResult ar = new VWAsyncResult(cb, requestState);
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async AuthenticateUserDlxMenu");

                this.OpenSecurityChannel("IAsyncResult AuthenticateUserDlxMenu");
                _securityChannel.BeginAuthenticateUserDlxMenu(userName, password, langId, new AsyncCallback(CallBackAuthenticateUserDlxMenu), ar);
                return ar;
            }
            catch (System.Exception ex)
            {
                this.CloseSecurityChannel();
                ar.HandleException(ex);
                return ar;
            }
        }

        /// <summary>
        /// CallBack AuthenticateUserDlxMenu
        /// </summary>
        /// <param name="ar"></param>
        private void CallBackAuthenticateUserDlxMenu(IAsyncResult ar)
        {
            // Mirrors CallBackAuthenticateUser for the Dlx menu operation: end the call on the
            // channel now in the field, close it, then complete the result or report the failure
            // through it.
            VWAsyncResult result = ar.AsyncState as VWAsyncResult;
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Call Back EndAuthenticateUserDlxMenu");

                VWResponseState responseState = new VWResponseState();
                // The End call must match the Begin call made on the same channel; a channel
                // replaced in between cannot end this operation.
                responseState.OutMTD = this._securityChannel.EndAuthenticateUserDlxMenu(ar);
                this.CloseSecurityChannel();
                result.Complete(responseState);
            }
            catch (FaultException<VWSecurityFault> fex)
            {
                this.CloseSecurityChannel();
                result.HandleException(new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage), new VWResponseState());
            }
            catch (FaultException ex)
            {
                this.CloseSecurityChannel();
                result.HandleException(new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                CloseSecurityChannel();
                result.HandleException(ex);
            }
        }

        /// <summary>
        /// AuthenticateUserDlxMenu
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="outMTD"></param>

        public void AuthenticateUserDlxMenu(string userName, string password, ref string outMTD)
        {
            // Defaults langId to "1", like the plain AuthenticateUser overload.
            this.AuthenticateUserDlxMenu(userName, password, "1", ref outMTD);
        }

        public void AuthenticateUserDlxMenu(string userName, string password, string langId, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async AuthenticateUserDlxMenu");
                this.OpenSecurityChannel("AuthenticateUserDlxMenu");
                // Same channel and fault handling as the synchronous AuthenticateUser; only the
                // gateway operation differs.
                outMTD = _securityChannel.AuthenticateUserDlxMenu(userName, password, langId);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        //New AuthenticateUserDlxMenu for Overloaded method support in Portal
        /// <summary>
        /// new method AuthenticateUserDlxMenu for VW Portal stack
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="role"></param>
        /// <param name="ou"></param>
        /// <param name="languageId"></param>
        /// <param name="ilboCode"></param>
        /// <param name="outMTD"></param>
        public void AuthenticateUserDlxMenu(string userName, string password, string role, string ou, string languageId, string activityName, string ilboCode, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async AuthenticateUserDlxMenu 1");
                this.OpenSecurityChannel("AuthenticateUserDlxMenu 1");
                // Portal variant of the Dlx menu sign-in, with the same extra arguments as the
                // portal AuthenticateUser overload.
                outMTD = _securityChannel.AuthenticateUserDlxMenuForPortal(userName, password, role, ou, languageId, activityName, ilboCode);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AuthenticateUserWS
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="levelIndicator"></param>
        /// <param name="serviceName"></param>
        public string AuthenticateUserWS(string userName, string password, Int64 levelIndicator, string role, string ou, string languageId, string activityName, string ilbo, string serviceName)
        {
            // Returns the gateway's reply string directly instead of through a ref argument.
            // levelIndicator and the context arguments are passed through unchanged; none of them
            // is checked here.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AuthenticateUserWS");
                this.OpenSecurityChannel("AuthenticateUserWS");
                // The finally block closes the channel after the return value has been read, so
                // returning does not skip the close.
                return _securityChannel.AuthenticateUserWS(userName, password, levelIndicator, role, ou, languageId, activityName, ilbo, serviceName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AuthenticateUserWS
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="levelIndicator"></param>
        public string AuthenticateUserWS(string userName, string password, Int64 levelIndicator)
        {
            // The short form sends null for role, OU, language, activity, ILBO and service name,
            // leaving the gateway to treat those nulls.
            return AuthenticateUserWS(userName, password, levelIndicator, null, null, null, null, null, null);
        }

        /// <summary>
        /// This function is for VW Webservice Authentication 
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="inPassword"></param>
        /// <param name="optional"></param>
        /// <param name="password"></param>
        /// <returns></returns>

        public bool VW_WseAuthenticateUser(string userName, string inPassword, string optional, ref string password)
        {
            // Both VW_WseAuthenticateUser overloads end in Wse_AuthenticateUser; the shorter ones
            // supply language "1".
            return VW_WseAuthenticateUser(userName, inPassword, optional, "1", ref password);
        }

        /// <summary>
        /// This function is for VW Webservice Authentication 
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="inPassword"></param>
        /// <param name="optional"></param>
        /// <param name="langId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool VW_WseAuthenticateUser(string userName, string inPassword, string optional, string langId, ref string password)
        {
            // Adds nothing of its own; the result and exceptions are those of
            // Wse_AuthenticateUser.
            return Wse_AuthenticateUser(userName, inPassword, optional, langId, ref password);
        }

        /// <summary>
        /// This function is for VW Webservice Authentication. Please use this method.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="inPassword"></param>
        /// <param name="optional"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool Wse_AuthenticateUser(string userName, string inPassword, string optional, ref string password)
        {
            return Wse_AuthenticateUser(userName, inPassword, optional, "1", ref password);
        }

        /// <summary>
        /// This function is for VW Webservice Authentication. Please use this method.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="inPassword"></param>
        /// <param name="optional"></param>
        /// <param name="langId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool Wse_AuthenticateUser(string userName, string inPassword, string optional, string langId, ref string password)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Wse_AuthenticateUser");
                // Because password is passed by ref, clearing it writes straight to the caller's
                // variable, so that variable is already empty if the channel or gateway call then
                // throws.
                password = string.Empty;
                this.OpenSecurityChannel("Wse_AuthenticateUser");
                // The gateway's reply replaces the incoming value of password.
                password = _securityChannel.Wse_AuthenticateUser(userName, inPassword, optional, langId);
                // Success always returns true and every failure throws, so false is never
                // returned.
                return true;
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }

        }

        /// <summary>
        /// UserAssertion
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public int UserAssertion(string userName)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing UserAssertion");
                this.OpenSecurityChannel("UserAssertion");
                // The gateway's integer is returned as it arrives; no value is checked or mapped
                // here.
                return _securityChannel.UserAssertion(userName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AdminRoleAssertion
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="roleName"></param>
        /// <returns></returns>
        public bool AdminRoleAssertion(string userName, string roleName)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AdminRoleAssertion");
                this.OpenSecurityChannel("AdminRoleAssertion");
                // The gateway's answer is returned unchanged; a failed call throws rather than
                // returning false.
                return _securityChannel.AdminRoleAssertion(userName, roleName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AssertUserRoleOUActIlbo
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="role"></param>
        /// <param name="ou"></param>
        /// <param name="activityName"></param>
        /// <param name="ilbo"></param>
        /// <param name="languageId"></param>
        /// <returns></returns>
        public bool AssertUserRoleOUActIlbo(string userId, string role, string ou, string activityName, string ilbo, string languageId)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AssertUserRoleOUActIlbo");
                this.OpenSecurityChannel("AssertUserRoleOUActIlbo");
                // All six context values go to the gateway in parameter order, and its answer is
                // returned unchanged.
                return _securityChannel.AssertUserRoleOUActIlbo(userId, role, ou, activityName, ilbo, languageId);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// ChangeContext
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouInstance"></param>
        /// <param name="role"></param>
        /// <param name="languageId"></param>
        /// <param name="outMTD"></param>
        public void ChangeContext(string sessionToken, string ouInstance, string role, int languageId, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing ChangeContext");
                this.OpenSecurityChannel("ChangeContext");
                // The gateway call receives role second and ouInstance third, the reverse of this
                // method's parameter order. languageId goes as its decimal string, so 1 becomes
                // "1".
                outMTD = _securityChannel.ChangeContext(sessionToken, role, ouInstance, languageId.ToString());
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }

        }

        /// <summary>
        /// ChangeContextDlxMenu
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouInstance"></param>
        /// <param name="role"></param>
        /// <param name="languageId"></param>
        /// <param name="outMTD"></param>
        public void ChangeContextDlxMenu(string sessionToken, string ouInstance, string role, int languageId, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing ChangeContextDlxMenu");
                this.OpenSecurityChannel("ChangeContextDlxMenu");
                // Here ouInstance goes before role and languageId stays an int, unlike in
                // ChangeContext.
                outMTD = _securityChannel.ChangeContextDlxMenu(sessionToken, ouInstance, role, languageId);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }

        }

        /// <summary>
        /// ChangeContextWS
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="role"></param>
        /// <param name="ou"></param>
        /// <param name="languageId"></param>
        /// <param name="launchLevel"></param>
        /// <returns></returns>
        public string ChangeContextWS(string userName, string role, string ou, string languageId, int launchLevel)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing ChangeContextWS");
                this.OpenSecurityChannel("ChangeContextWS");
                // Returns the gateway's reply string; launchLevel is passed through unchanged.
                return _securityChannel.ChangeContextWS(userName, role, ou, languageId, launchLevel);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// GetAuthorizedLinks
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouID"></param>
        /// <param name="langId"></param>
        /// <param name="componentName"></param>
        /// <param name="activityName"></param>
        /// <param name="isNeedOUList"></param>
        /// <param name="outMTD"></param>
        public void GetAuthorizedLinks(string sessionToken, string ouID, string langId, string componentName, string activityName, bool isNeedOUList, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetAuthorizedLinks");
                this.OpenSecurityChannel("GetAuthorizedLinks");
                // isNeedOUList is forwarded as given, and the reply document replaces outMTD.
                outMTD = _securityChannel.GetAuthorizedLinks(sessionToken, ouID, langId, componentName, activityName, isNeedOUList);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// IsILBOGridImpExpAuthorized
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouID"></param>
        /// <param name="langId"></param>
        /// <param name="componentName"></param>
        /// <param name="activityName"></param>
        /// <param name="ilboCode"></param>
        /// <param name="gridName"></param>
        /// <param name="authorized"></param>
        public void IsILBOGridImpExpAuthorized(string sessionToken, string ouID, string langId, string componentName, string activityName, string ilboCode, string gridName, ref string authorized)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing IsILBOGridImpExpAuthorized");
                this.OpenSecurityChannel("IsILBOGridImpExpAuthorized");
                // The answer comes back as a string, not a bool, and is stored as given.
                authorized = _securityChannel.IsILBOGridImpExpAuthorized(sessionToken, ouID, langId, componentName, activityName, ilboCode, gridName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// IsActivityAuthorized
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouID"></param>
        /// <param name="langId"></param>
        /// <param name="componentName"></param>
        /// <param name="activityName"></param>
        /// <param name="isAuthorized"></param>

        public void IsActivityAuthorized(string sessionToken, string ouID, string langId, string componentName, string activityName, ref bool isAuthorized)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing IsActivityTaskAuthorized");
                this.OpenSecurityChannel("IsActivityAuthorized");
                // isAuthorized is set only when the gateway answers; on failure the caller's value
                // is left as it was.
                isAuthorized = _securityChannel.IsActivityAuthorized(sessionToken, ouID, langId, componentName, activityName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        ///  IsActivityTaskAuthorized
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ouID"></param>
        /// <param name="langId"></param>
        /// <param name="componentName"></param>
        /// <param name="activityName"></param>
        /// <param name="ilboCode"></param>
        /// <param name="taskName"></param>
        /// <param name="isAuthorized"></param>        
        public void IsActivityTaskAuthorized(string sessionToken, string ouID, string langId, string componentName, string activityName, string ilboCode, string taskName, ref bool isAuthorized)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing IsActivityTaskAuthorized");
                this.OpenSecurityChannel("IsActivityTaskAuthorized");
                // Adds ILBO code and task name to the arguments of IsActivityAuthorized; the same
                // rule applies to isAuthorized.
                isAuthorized = _securityChannel.IsActivityTaskAuthorized(sessionToken, ouID, langId, componentName, activityName, ilboCode, taskName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// GetOURoleLang
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="langId"></param>
        /// <param name="outMTD"></param>
        public void GetOURoleLang(string sessionToken, string langId, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetOURoleLang");
                this.OpenSecurityChannel("GetOURoleLang");
                // The reply document replaces outMTD; langId is passed as the string the caller
                // gave.
                outMTD = _securityChannel.GetOURoleLang(sessionToken, langId);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// GetBPCDetails
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="langId"></param>
        /// <param name="bpcName"></param>
        /// <param name="outMTD"></param>
        public void GetBPCDetails(string sessionToken, string langId, string bpcName, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetBPCDetails");
                this.OpenSecurityChannel("GetBPCDetails");
                // Same pattern as GetOURoleLang, with the BPC name added.
                outMTD = _securityChannel.GetBPCDetails(sessionToken, langId, bpcName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// New method GetThemeBPCDetails
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="bpcName"></param>
        /// <param name="outMTD"></param>
        public void GetThemeBPCDetails(string sessionToken, string bpcName, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetThemeBPCDetails");
                this.OpenSecurityChannel("GetThemeBPCDetails");
                // Unlike GetBPCDetails, no language id is sent.
                outMTD = _securityChannel.GetThemeBPCDetails(sessionToken, bpcName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// GetActivities
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="langId"></param>
        /// <param name="componentName"></param>
        /// <param name="outMTD"></param>
        public void GetActivities(string sessionToken, string langId, string componentName, ref string outMTD)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetActivities");
                this.OpenSecurityChannel("GetActivities");
                // The component name narrows the request; the reply document replaces outMTD.
                outMTD = _securityChannel.GetActivities(sessionToken, langId, componentName);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AuditLoginSession
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="userName"></param>
        /// <param name="clientIP"></param>
        /// <param name="ou"></param>
        /// <param name="role"></param>
        /// <param name="startTime"></param>
        public void AuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, DateTime startTime)
        {

            try
            {
                _outputDebugString.WriteLine("ClientEnterpriseService - Executing AuditLoginSession");
                this.OpenSecurityChannel("AuditLoginSession");
                // Unlike AuditTransportSession, failures of this audit reach the caller.
                _securityChannel.AuditLoginSession(sessionID, userName, clientIP, ou, role, startTime);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AuditActivitySession
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="taskID"></param>
        /// <param name="activityName"></param>
        /// <param name="taskName"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="taskStatus"></param>
        public void AuditActivitySession(string sessionID, string taskID, string activityName, string taskName, DateTime startTime, DateTime endTime, string taskStatus)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AuditActivitySession");
                this.OpenSecurityChannel("AuditActivitySession");
                // The task status and both times are sent as given; failures reach the caller.
                _securityChannel.AuditActivitySession(sessionID, taskID, activityName, taskName, startTime, endTime, taskStatus);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// AuditFailureLogin
        /// </summary>
        /// <param name="requestID"></param>
        /// <param name="clientIP"></param>
        /// <param name="failDesc"></param>
        /// <param name="updateTime"></param>
        /// <param name="remarks"></param>
        public void AuditFailureLogin(string requestID, string clientIP, string failDesc, DateTime updateTime, string remarks)
        {

            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing AuditFailureLogin");
                this.OpenSecurityChannel("AuditFailureLogin");
                // Records a failed sign-in; failures of the audit call itself reach the caller.
                _securityChannel.AuditFailureLogin(requestID, clientIP, failDesc, updateTime, remarks);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }
        #endregion

        #region VWServiceGateway Service Member Function

        /// <summary>
        ///  ProcessMTDWTR
        /// </summary>
        /// <param name="inMTD"></param>
        /// <param name="serverKey"></param>
        /// <param name="outMTD"></param>
        public void ProcessMTDWTR(string inMTD, string serverKey, ref string outMTD)
        {
            // Passes the fixed GUID text as the session token, since callers of this overload do
            // not supply one.
            ProcessMTDWTR(inMTD, serverKey, "3A23BE5A-E04A-4a45-B4F0-ED6DD7FC03BB", ref outMTD);
        }

        /// <summary>
        /// Starts a service call without blocking, driven entirely by the VWRequestState. It saves
        /// the incoming document, chooses the assembly and class to run and copies the request
        /// fields into a VWMsgRequest. It then opens a service channel and begins ProcessService.
        /// The channel stays open until CallBackProcessMTDWTR ends the call. A failure before the
        /// call starts closes the channel and is stored in the returned VWAsyncResult instead of
        /// being thrown.
        /// </summary>
        public IAsyncResult ProcessMTDWTR(AsyncCallback cb, VWRequestState requestState)
        {
            // This log line reads requestState before the try, so a null requestState throws
            // NullReferenceException straight to the caller rather than through the result.
            _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{2}\t{0}\t Start Executing IAsyncResult ProcessMTDWTR \t{1}", requestState.ServiceName, System.DateTime.Now.ToString("hh:mm:ss.fff"), requestState.SessionToken));

            VWAsyncResult ar = new VWAsyncResult(cb, requestState);
            try
            {
                // An empty document is rejected (error 15). A null InMTD throws, and the catch
                // below reports that through the async result.
                if (requestState.InMTD.Length != 0)
                {
                    // SaveBOD catches its own failures, so a failed copy of the incoming document
                    // does not stop the call.
                    SaveBOD(requestState.InMTD, 0);
                }
                else
                {
                    throw new CRVWException(15L, ErrorHandler(15));
                }

                vwservice.norvano.com.datacontract.VWComponentAssemblyInfo compAssembly = new vwservice.norvano.com.datacontract.VWComponentAssemblyInfo();
                // For engine services, an EDKVersion of "" or "EDK" selects EdkEngine with
                // Cprocessdocument. Any other value, including null, selects VWRuleEngine with
                // PassiveProcessDocument.
                if (requestState.IsEDKService || requestState.IsDynService)
                {
                    compAssembly.AssemblyName = requestState.EDKVersion == "" || requestState.EDKVersion == "EDK" ? "EdkEngine" : "VWRuleEngine";
                    compAssembly.Culture = "Neutral";
                    compAssembly.PublicKeyToken = "3a721247b727f8b9";
                    compAssembly.Version = "1.4.3.12";
                    compAssembly.ServiceName = requestState.EDKVersion == "" || requestState.EDKVersion == "EDK" ? "com.norvano.vw.edk.Cprocessdocument" : "com.norvano.vw.edk.PassiveProcessDocument";
                }
                else
                {
                    // Ordinary services follow the class-naming convention shown in the
                    // synchronous overload. A null ComponentName or ServiceName throws at ToLower
                    // and is reported through the result.
                    compAssembly.AssemblyName = requestState.ComponentName;
                    compAssembly.Culture = "Neutral";
                    compAssembly.PublicKeyToken = "3a721247b727f8b9";
                    compAssembly.Version = "1.4.3.12";
                    compAssembly.ServiceName = "com.norvano.vw." + requestState.ComponentName.ToLower() + ".service.C" + requestState.ServiceName.ToLower();
                }

                // AsyncTimeout and EDKVersion are not copied: the first sets the channel timeout
                // below and the second only picked the assembly above.
                vwservice.norvano.com.datacontract.VWMsgRequest msgRequest = new vwservice.norvano.com.datacontract.VWMsgRequest();
                msgRequest.InMTD = requestState.InMTD;
                msgRequest.IsEDKService = requestState.IsEDKService;
                msgRequest.IsDynService = requestState.IsDynService;
                msgRequest.TransactionScope = requestState.TransactionScope;
                msgRequest.UserName = requestState.UserName;
                msgRequest.Role = requestState.Role;
                msgRequest.OU = requestState.OU;
                msgRequest.LangId = requestState.LangId;
                msgRequest.SessionToken = requestState.SessionToken;
                msgRequest.ReqID = requestState.ReqID;
                msgRequest.ComponentName = requestState.ComponentName;
                msgRequest.ServiceName = requestState.ServiceName;
                msgRequest.AuditState = requestState.AuditState;
                msgRequest.ValidateService = requestState.ValidateService;
                msgRequest.ZippedService = requestState.ZippedService;
                msgRequest.ReportingService = requestState.ReportingService;
     

                // The operation timeout is AsyncTimeout minus 20 seconds, so 300 gives 280. The
                // component instance is always "0".
                this.OpenServiceChannel(msgRequest.ServiceName, msgRequest.ComponentName, msgRequest.OU, "0", requestState.AsyncTimeout - 20);
                // WCF calls CallBackProcessMTDWTR with ar as its state; ar is returned at once and
                // completes only when that callback runs.
                _serviceChannel.BeginProcessService(compAssembly, msgRequest, new AsyncCallback(CallBackProcessMTDWTR), ar);

                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{2}\t{0}\t End Executing IAsyncResult ProcessMTDWTR \t{1}", requestState.ServiceName, System.DateTime.Now.ToString("hh:mm:ss.fff"), requestState.SessionToken));

                return ar;
            }
            catch (CRVWException ex)
            {
                // Both handlers do the same thing; CRVWException, such as the blank-document error
                // 15, is only caught first by type.
                this.CloseServiceChannel();
                ar.HandleException(ex);
                return ar;
            }
            catch (System.Exception ex)
            {
                this.CloseServiceChannel();
                ar.HandleException(ex);
                return ar;
            }
        }
        /// <summary>
        /// CallBack ProcessMTDWTR
        /// </summary>
        /// <param name="ar"></param>
        private void CallBackProcessMTDWTR(IAsyncResult ar)
        {
            // Runs on a WCF thread when the service call ends. It ends the call, validates and
            // saves the response, audits when asked and completes the caller's result. Every
            // exception is turned into HandleException on that result.
            _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{0}\t Start Executing IAsyncResult CallBackProcessMTDWTR ", System.DateTime.Now.ToString("hh:mm:ss.fff")));

            VWAsyncResult result = ar.AsyncState as VWAsyncResult;
            try
            {
                // The request state is read back from the result so the callback can log, audit
                // and name the service in the timeout message.
                VWRequestState requestState = result.AsyncState as VWRequestState;

                // EndProcessService must run on the channel that began the call, taken from the
                // field now. An OpenServiceChannel made on this instance in between would have
                // replaced and aborted it.
                vwservice.norvano.com.datacontract.VWMsgResponse msgResponse = _serviceChannel.EndProcessService(ar);
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{2}\t{0}\t ServiceChannel.EndProcessService \t{1}", requestState.ServiceName, System.DateTime.Now.ToString("hh:mm:ss.fff"), requestState.SessionToken));

                // Closed before the response is examined, so the channel is released even if later
                // steps fail. The catch blocks below close it again, which acts on an already
                // closed channel.
                this.CloseServiceChannel();

                // A response counts as a failure only when it has neither a string nor a byte
                // document; either one alone is accepted. The server's ErrorMsg becomes the
                // CRVWException text.
                if (msgResponse.OutMTD == null && msgResponse.OutMTDInBytes == null)
                {
                    result.HandleException(new CRVWException(msgResponse.ErrorMsg));
                    return;
                }

                // Only the string form is saved to disk; a response that carries only bytes is
                // passed on without a saved copy.
                if (msgResponse.OutMTD != null)
                {
                    this.SaveBOD(msgResponse.OutMTD, 1);
                }

                VWResponseState responseState = new VWResponseState();
                responseState.ErrorMsg = msgResponse.ErrorMsg;
                responseState.OutMTD = msgResponse.OutMTD;
                responseState.OutMTDInBytes = msgResponse.OutMTDInBytes;
                responseState.ATMAStatus = msgResponse.ATMAStatus;


                responseState.TransStartTime = msgResponse.TransStartTime;
                responseState.TransEndTime = msgResponse.TransEndTime;
                responseState.ServiceElapsedTimeinms = msgResponse.ServiceElapsedTimeinms;
                // This path always went to the gateway, so the response is marked as not served
                // from a cache.
                responseState.DataFromtheCache = false;


                try
                {
                    // Audit levels of 3 and above record the exchange: 3 audits and 2 does not.
                    // The extra try only adds a log line, since AuditTransportSession already logs
                    // its own call failures.
                    if (requestState.AuditState >= 3)
                    {
                        this.AuditTransportSession(requestState.SessionToken, requestState.ReqID, requestState.ServiceName, "OUT", responseState.TransStartTime, responseState.TransEndTime);
                    }
                }
                catch (System.Exception ex)
                {
                    _outputDebugString.WriteLine("Client - EndProcessMTDWTR AuditTransportSession : " + ex.Message);
                }

                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{2}\t{0}\t End Executing IAsyncResult CallBackProcessMTDWTR \t{1}", requestState.ServiceName, System.DateTime.Now.ToString("hh:mm:ss.fff"), requestState.SessionToken));

                // Complete runs last, after the channel is closed and the audit written.
                result.Complete(responseState);
            }
            catch (FaultException<VWServiceFault> fex)
            {
                this.CloseServiceChannel();
                // Service faults keep their error code and message, as in the security operations.
                result.HandleException(new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage));
            }
            catch (FaultException fex)
            {
                this.CloseServiceChannel();
                result.HandleException(new System.Exception(fex.Message));
            }
            catch (System.TimeoutException)
            {
                this.CloseServiceChannel();
                // TimeoutException comes from EndProcessService when OperationTimeout expired. The
                // message shows that limit, read from the just-closed channel, for example
                // "00:04:40" for 280 seconds.
                result.HandleException(new CRVWException("The requested service '" + (result.AsyncState as VWRequestState).ServiceName + "' did not receive a reply within the configured timeout (" + this._serviceChannel.OperationTimeout.ToString() + ")"));
            }
            catch (System.Exception ex)
            {
                this.CloseServiceChannel();
                result.HandleException(ex);
            }
        }

        /// <summary>
        /// ProcessMTDWTR
        /// </summary>
        /// <param name="inMTD"></param>
        /// <param name="serverKey"></param>
        /// <param name="sessionToken"></param>
        /// <param name="outMTD"></param>
        public void ProcessMTDWTR(string inMTD, string serverKey, string sessionToken, ref string outMTD)
        {
            // Synchronous service call driven by a routing key with "::" separators instead of a
            // request-state object. It saves the incoming document, parses the key and picks the
            // assembly and class, then opens a service channel and calls ProcessService or
            // ProcessEDKService. It saves the reply and returns it through outMTD. The finally
            // block closes the channel on every path.
            string serviceName = string.Empty;
            try
            {
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{0}\t Start Executing ProcessMTDWTR ", System.DateTime.Now.ToString("hh:mm:ss.fff")));
                // A null inMTD throws NullReferenceException here, which the last catch rethrows;
                // an empty one is rejected as error 15.
                if (inMTD.Length != 0)
                {
                    this.SaveBOD(inMTD, 0);
                }
                else
                {
                    throw new CRVWException(15L, ErrorHandler(15));
                }

                string componentName = string.Empty;
                string urlHost = string.Empty;
                string userName = string.Empty;
                string role = string.Empty;
                string ou = string.Empty;
                string langId = string.Empty;
                int iState = 0;
                string reqId = string.Empty;
                string DynAssemblyInfo = string.Empty;
                string timeout = string.Empty;
                // The default of 300 seconds holds only for the short key form; see the timeout
                // parse below.
                int iTimeout = 300;

                int iLength;
                try
                {
                    // Key layout: component::ou::(skipped)::service::urlHost, optionally followed
                    // by ::state::assembly::user::role::language::timeout. Example:
                    // "SALES::2::X::Order::1" gives component SALES, OU 2, service Order and
                    // urlHost "1", and the rest keep their defaults. A missing separator makes
                    // IndexOf return -1, Substring(0, -1) throws, and the catch reports the key as
                    // not proper.
                    iLength = serverKey.IndexOf("::");
                    componentName = serverKey.Substring(0, iLength);
                    serverKey = serverKey.Remove(0, iLength + 2);

                    iLength = serverKey.IndexOf("::");
                    ou = serverKey.Substring(0, iLength);
                    serverKey = serverKey.Remove(0, iLength + 2);

                    // The third field is dropped without being read.
                    iLength = serverKey.IndexOf("::");
                    serverKey = serverKey.Remove(0, iLength + 2);

                    iLength = serverKey.IndexOf("::");
                    serviceName = serverKey.Substring(0, iLength);
                    serverKey = serverKey.Remove(0, iLength + 2);

                    iLength = serverKey.IndexOf("::");

                    // No separator after urlHost means the short, five-field form; state,
                    // assembly, user, role, language and timeout keep their defaults.
                    if (iLength == -1)
                    {
                        urlHost = serverKey;
                    }
                    else
                    {
                        urlHost = serverKey.Substring(0, iLength);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        iLength = serverKey.IndexOf("::");
                        // A non-numeric state sets iState to 0, since TryParse writes 0 when it
                        // fails.
                        int.TryParse(serverKey.Substring(0, iLength), out iState);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        iLength = serverKey.IndexOf("::");
                        DynAssemblyInfo = serverKey.Substring(0, iLength);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        iLength = serverKey.IndexOf("::");
                        userName = serverKey.Substring(0, iLength);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        iLength = serverKey.IndexOf("::");
                        role = serverKey.Substring(0, iLength);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        iLength = serverKey.IndexOf("::");
                        langId = serverKey.Substring(0, iLength);
                        serverKey = serverKey.Remove(0, iLength + 2);

                        // Everything after the last separator is the timeout. TryParse writes 0
                        // when it is not a number, so in the long form a bad value becomes 0, not
                        // 300; a key ending in "::abc" gives 0.
                        timeout = serverKey;
                        int.TryParse(timeout, out iTimeout);
                    }
                }
                catch (Exception e)
                {
                    // Any parsing error becomes a plain Exception whose text is the fixed prefix
                    // followed by the original message, and the last catch rethrows it.
                    throw new Exception("Routerkey values are not proper." + e.Message);
                }

                vwservice.norvano.com.datacontract.VWComponentAssemblyInfo compAssembly = new vwservice.norvano.com.datacontract.VWComponentAssemblyInfo();
                // urlHost "0" selects an engine assembly. DynAssemblyInfo "" or "EDK" gives
                // EdkEngine with Cprocessdocument; any other value gives VWRuleEngine with
                // PassiveProcessDocument.
                if (urlHost == "0")
                {
                    compAssembly.AssemblyName = DynAssemblyInfo == "" || DynAssemblyInfo == "EDK" ? "EdkEngine" : "VWRuleEngine";
                    compAssembly.Culture = "Neutral";
                    compAssembly.PublicKeyToken = "3a721247b727f8b9";
                    compAssembly.Version = "1.4.3.12";
                    compAssembly.ServiceName = DynAssemblyInfo == "" || DynAssemblyInfo == "EDK" ? "com.norvano.vw.edk.Cprocessdocument" : "com.norvano.vw.edk.PassiveProcessDocument";
                }
                else
                {
                    compAssembly.AssemblyName = componentName;
                    compAssembly.Culture = "Neutral";
                    compAssembly.PublicKeyToken = "3a721247b727f8b9";
                    compAssembly.Version = "1.4.3.12";
                    // The service class name is built by convention, for example component "SALES"
                    // with service "Order" gives "com.norvano.vw.sales.service.Corder".
                    compAssembly.ServiceName = "com.norvano.vw." + componentName.ToLower() + ".service.C" + serviceName.ToLower();
                }

                // Unlike the asynchronous overload, the flags are fixed: not an EDK or dynamic
                // service, transaction scope 0 and an empty request id. The audit state comes from
                // the key.
                vwservice.norvano.com.datacontract.VWMsgRequest msgRequest = new vwservice.norvano.com.datacontract.VWMsgRequest();
                msgRequest.InMTD = inMTD;
                msgRequest.IsEDKService = false;
                msgRequest.IsDynService = false;
                msgRequest.TransactionScope = 0;
                msgRequest.UserName = userName;
                msgRequest.Role = role;
                msgRequest.OU = ou;
                msgRequest.LangId = langId;
                msgRequest.ComponentName = componentName;
                msgRequest.ServiceName = serviceName;
                msgRequest.SessionToken = sessionToken;
                msgRequest.ReqID = reqId;
                msgRequest.AuditState = iState;

                // Timeouts under 300 seconds are raised to 280 and others are cut by 20: 600 gives
                // 580, while 120 and 0 give 280. The channel limit is never under 280 seconds.
                this.OpenServiceChannel(msgRequest.ServiceName, msgRequest.ComponentName, msgRequest.OU, "0", iTimeout < 300 ? 280 : iTimeout - 20);

                vwservice.norvano.com.datacontract.VWMsgResponse msgResponse;

                // Only "1" calls ProcessService. Every other urlHost calls ProcessEDKService,
                // including "0" and values such as "2" that built a component assembly above.
                if (urlHost == "1")
                {
                    //Process service call for Ent Comp/ EDK service
                    msgResponse = _serviceChannel.ProcessService(compAssembly, msgRequest);
                }
                else
                {
                    //Process service call for Dyn Service
                    msgResponse = _serviceChannel.ProcessEDKService(compAssembly, msgRequest);
                }

                // A null OutMTD is a failure carrying the server's ErrorMsg; this CRVWException
                // passes through the last catch unchanged.
                if (msgResponse.OutMTD == null)
                {
                    throw new CRVWException("ClientService - " + msgResponse.ErrorMsg);
                }
                else
                {
                    outMTD = msgResponse.OutMTD;
                    // Saved after outMTD is set, and SaveBOD catches its own errors, so the caller
                    // gets the reply even when the copy fails.
                    this.SaveBOD(outMTD, 1);
                }
            }
            catch (FaultException<VWServiceFault> fex)
            {
                // Unlike the asynchronous callback, a typed service fault keeps only the fault's
                // Message here, not its error code.
                throw new CRVWException("ClientService - " + fex.Message);
            }
            catch (FaultException fex)
            {
                throw new CRVWException("ClientService - " + fex.Message);
            }
            catch (System.TimeoutException)
            {
                // This runs before the finally closes the channel, so the reported limit is the
                // OperationTimeout set by OpenServiceChannel. serviceName is declared outside the
                // try so it is still available here.
                throw new CRVWException("The requested service '" + serviceName + "' did not receive a reply within the configured timeout (" + this._serviceChannel.OperationTimeout.ToString() + ")");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing happens on every path, after any catch has built the exception it
                // throws.
                this.CloseServiceChannel();
                _outputDebugString.WriteLine(string.Format("\t ClientEnterpriseService- \t{0}\t End Executing ProcessMTDWTR ", System.DateTime.Now.ToString("hh:mm:ss.fff")));
            }
        }

        #endregion

        #region Validate Session

        /// <summary>
        /// New method Timeout
        /// </summary>
        /// <param name="sessionToken"></param>
        public void TimeOut(string sessionToken)
        {
            // Sends the session token to the gateway's TimeOut operation. Every failure is logged
            // and swallowed, including a CRVWException from OpenSecurityChannel, so failures do
            // not reach the caller.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing TimeOut");
                this.OpenSecurityChannel("TimeOut");
                _securityChannel.TimeOut(sessionToken);
            }
            catch (FaultException<VWSecurityFault> fex)
            {
                // The second argument is the listener's category, written in front of the message.
                _outputDebugString.WriteLine(fex.Message, " ClientEnterpriseService - FaultException<VWFault> TimeOut");
            }
            catch (FaultException ex)
            {
                _outputDebugString.WriteLine(ex.Message, " ClientEnterpriseService - FaultException TimeOut");
            }
            catch (CRVWException cre)
            {
                _outputDebugString.WriteLine(cre.Message, " ClientEnterpriseService - CRVWException TimeOut");
            }
            catch (System.Exception ex)
            {
                _outputDebugString.WriteLine(ex.Message, " ClientEnterpriseService - Exception TimeOut");
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        #endregion

        #region VWPortal
        /// <summary>
        /// GetPermittedPortlets
        /// </summary>
        /// <param name="portalContext"></param>
        /// <returns></returns>
        public string GetPermittedPortlets(PortalContext portalContext)
        {
            // Returns the gateway's permitted-portlet reply string unchanged; the context is
            // converted only after the channel is open.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetPermittedPortlets 1");
                
                this.OpenSecurityChannel("GetPermittedPortlets");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.GetPermittedPortlets(dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Same pattern as GetPermittedPortlets, with roles as the gateway operation.
        /// </summary>
        public string GetPermittedPortletRoles(PortalContext portalContext)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetPermittedPortletRoles 1");
                
                this.OpenSecurityChannel("GetPermittedPortletRoles");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.GetPermittedPortletRoles(dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Portal variant that narrows the role lookup to one portlet by namespace id and UI name.
        /// </summary>
        public string GetPermittedPortletRoles(string namespaceId, string portletUIName, PortalContext portalContext)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetPermittedPortletRoles 1");
                
                this.OpenSecurityChannel("GetPermittedPortletRoles 2");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.GetPermittedPortletRolesForPortal(namespaceId, portletUIName, dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Same pattern, returning the permitted OUs as the gateway's reply string.
        /// </summary>
        public string GetPermittedPortletOus(PortalContext portalContext)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetPermittedPortletOus 1");
                
                this.OpenSecurityChannel("GetPermittedPortletOus");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.GetPermittedPortletOus(dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Portal variant that narrows the OU lookup by namespace, portlet UI name and role.
        /// </summary>
        public string GetPermittedPortletOus(string namespaceId, string portletUIName, string roleName, PortalContext portalContext)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetPermittedPortletOus 1");
                this.OpenSecurityChannel("GetPermittedPortletOus");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.GetPermittedPortletOusForPortal(namespaceId, portletUIName, roleName, dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Returns the gateway's yes-or-no answer for the portlet UI in the converted context; a
        /// failed call throws rather than returning false.
        /// </summary>
        public bool IsPortletUIAuthorized(PortalContext portalContext)
        {
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async IsPortletUIAuthorized 1");
                
                this.OpenSecurityChannel("IsPortletUIAuthorized");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                return _securityChannel.IsPortletUIAuthorized(dcPortalContext);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Method: GetDeniedPortletEventList
        /// Gets the denied portlet event list and deserializes it.
        /// </summary>
        /// <param name="portalContext"></param>
        /// <returns>DeniedPortletActions</returns>

        public DeniedPortletActions GetDeniedPortletEventList(PortalContext portalContext)
        {
            // The gateway returns XML text that is turned into DeniedPortletActions here. A
            // deserialization failure arrives as CRVWException and passes through the last catch
            // unchanged.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing Async GetDeniedPortletEventList 1");
                
                this.OpenSecurityChannel("GetDeniedPortletEventList");
                vwservice.norvano.com.datacontract.PortalContext dcPortalContext = GetDCPortalContext(portalContext);
                string serializedXml = _securityChannel.GetDeniedPortletEventList(dcPortalContext);
                return this.GetDeserializedObject<DeniedPortletActions>(serializedXml);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

        /// <summary>
        /// Method: GetDeserializedObject
        /// </summary>
        /// <returns></returns>

        private T GetDeserializedObject<T>(string serializedXml)
        {
            // Turns XML text into a T with XmlSerializer. XmlSerializer reports both malformed XML
            // and types it cannot handle as InvalidOperationException, with the real cause in
            // InnerException, so that inner message is logged and used. Any other error, such as
            // ArgumentNullException from StringReader for a null string, gets a fixed message.
            // Both come out as CRVWException with the original as the inner exception.
            T objectData= default(T);
            System.Xml.Serialization.XmlSerializer xmlSerializer = null;

            try
            {
                xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                // The XML's root element must match what XmlSerializer expects for T; otherwise
                // Deserialize throws InvalidOperationException.
                objectData = (T)xmlSerializer.Deserialize(new StringReader(serializedXml));
            }
            catch (InvalidOperationException ex)
            {
                _outputDebugString.WriteLine(ex.InnerException == null ? ex.Message : ex.InnerException.Message, "Client - Failed to get GetDeserializedObject");
                throw new CRVWException(ex, ("Client - Failed to get GetDeserializedObject" + (ex.InnerException == null ? ex.Message : ex.InnerException.Message)));
            }
            catch (System.Exception ex)
            {
                _outputDebugString.WriteLine(ex.Message, "Client - Failed to get GetDeserializedObject");
                throw new CRVWException(ex, "Client - Failed to get GetDeserializedObject");
            }
            finally
            {
                xmlSerializer = null;
            }
            // Reached only after a successful Deserialize, since every failure above throws.
            return objectData;
        }

        /// <summary>
        /// Dispose - Dispose all the objects when the class is not used
        /// </summary>
        public void Dispose()
        {
            // Releases the listener and drops references; GC.SuppressFinalize tells the runtime
            // not to finalize this instance afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path does anything. Channels and factories are set to null, not
        /// closed or aborted, so a channel still open for an unfinished asynchronous call is left
        /// to WCF and the garbage collector. After this, a call that reaches Objwebconfig or
        /// _componentRouting throws NullReferenceException.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_outputDebugString != null)
                {
                    _outputDebugString.Dispose();
                }
                _securityChannel = null; //when the object is not referenced then GC will release object from memory
                cfSecurityService = null;
                _serviceChannel = null; //when the object is not referenced then GC will release object from memory
                cfFactoryService = null;
                Objwebconfig = null;
                _componentRouting = null;
            }
        }
        #endregion

        #region VWSecurityService Member Functions

        /// <summary>
        /// GetSecurityState
        /// </summary>
        /// <param name="secStateCtxt"></param>
        /// <returns></returns>
        public string GetSecurityState(VWSecurityStateContext secStateCtxt)
        {
            // Copies the seven fields of the caller's security-state context into the gateway's
            // data contract after the channel is open, then returns the gateway's reply string
            // unchanged. A null secStateCtxt fails after the open, and the finally block still
            // closes the channel.
            try
            {
                _outputDebugString.WriteLine(" ClientEnterpriseService - Executing GetSecurityState 1");                

                this.OpenSecurityChannel("GetSecurityState");

                vwservice.norvano.com.datacontract.VWSecurityStateContext dcSecStateCtxt = new vwservice.norvano.com.datacontract.VWSecurityStateContext();
                
                dcSecStateCtxt.SessionID = secStateCtxt.SessionID;
                dcSecStateCtxt.RoleName = secStateCtxt.RoleName;
                dcSecStateCtxt.OuId = secStateCtxt.OuId;
                dcSecStateCtxt.ComponentName = secStateCtxt.ComponentName;
                dcSecStateCtxt.ActivityName = secStateCtxt.ActivityName;
                dcSecStateCtxt.ILBOName = secStateCtxt.ILBOName;
                dcSecStateCtxt.LangId = secStateCtxt.LangId;
                return _securityChannel.GetSecurityState(dcSecStateCtxt);
            }
            //Raise a CRVWException due to VWFault
            catch (FaultException<VWSecurityFault> fex)
            {
                throw new CRVWException(fex.Detail.GetErrorCode, fex.Detail.GetMessage);
            }
            //Raise a normal exception due to a FaultException other than VWFault
            catch (FaultException ex)
            {
                throw new System.Exception(ex.Message);
            }
            //Raise any other issues due some other exceptions 
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseSecurityChannel();
            }
        }

#endregion
    }
}
