using System.ServiceModel;
using vwsecurity.norvano.com.securityfaultcontract;
using vwservice.norvano.com.datacontract;

namespace Norvano.VW.RT.ClientServiceCommunicator.VWSecurityServicesHost
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [ServiceContract(Namespace = "http://vwsecurity.norvano.com/servicecontract", ConfigurationName = "IVWSecurityGateway")]
    public interface IVWSecurityGateway
    {

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusForPortalResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusForPortalVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusForPortalResponse")]
        System.IAsyncResult BeginGetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetPermittedPortletOusForPortal(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsPortletUIAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsPortletUIAuthorizedResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsPortletUIAuthorizedVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool IsPortletUIAuthorized(PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsPortletUIAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsPortletUIAuthorizedResponse")]
        System.IAsyncResult BeginIsPortletUIAuthorized(PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        bool EndIsPortletUIAuthorized(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetDeniedPortletEventList", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetDeniedPortletEventListResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetDeniedPortletEventListVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetDeniedPortletEventList(PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetDeniedPortletEventList", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetDeniedPortletEventListResponse")]
        System.IAsyncResult BeginGetDeniedPortletEventList(PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetDeniedPortletEventList(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUser", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string AuthenticateUser(string userName, string password, string langId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUser", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserResponse")]
        System.IAsyncResult BeginAuthenticateUser(string userName, string password, string langId, System.AsyncCallback callback, object asyncState);
        string EndAuthenticateUser(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserForPortalResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserForPortalVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string AuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserForPortalResponse")]
        System.IAsyncResult BeginAuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode, System.AsyncCallback callback, object asyncState);
        string EndAuthenticateUserForPortal(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenu", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string AuthenticateUserDlxMenu(string userName, string password, string langId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenu", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuResponse")]
        System.IAsyncResult BeginAuthenticateUserDlxMenu(string userName, string password, string langId, System.AsyncCallback callback, object asyncState);
        string EndAuthenticateUserDlxMenu(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuForPortalResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuForPortalVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string AuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserDlxMenuForPortalResponse")]
        System.IAsyncResult BeginAuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode, System.AsyncCallback callback, object asyncState);
        string EndAuthenticateUserDlxMenuForPortal(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserWS", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserWSResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserWSVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string AuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserWS", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuthenticateUserWSResponse")]
        System.IAsyncResult BeginAuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName, System.AsyncCallback callback, object asyncState);
        string EndAuthenticateUserWS(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/Wse_AuthenticateUser", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/Wse_AuthenticateUserResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/Wse_AuthenticateUserVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string Wse_AuthenticateUser(string userName, string password, string optional, string langId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/Wse_AuthenticateUser", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/Wse_AuthenticateUserResponse")]
        System.IAsyncResult BeginWse_AuthenticateUser(string userName, string password, string optional, string langId, System.AsyncCallback callback, object asyncState);
        string EndWse_AuthenticateUser(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetAuthorizedLinks", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetAuthorizedLinksResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetAuthorizedLinksVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetAuthorizedLinks", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetAuthorizedLinksResponse")]
        System.IAsyncResult BeginGetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag, System.AsyncCallback callback, object asyncState);
        string EndGetAuthorizedLinks(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityAuthorizedResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityAuthorizedVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool IsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityAuthorizedResponse")]
        System.IAsyncResult BeginIsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, System.AsyncCallback callback, object asyncState);
        bool EndIsActivityAuthorized(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityTaskAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityTaskAuthorizedResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityTaskAuthorizedVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool IsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityTaskAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsActivityTaskAuthorizedResponse")]
        System.IAsyncResult BeginIsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName, System.AsyncCallback callback, object asyncState);
        bool EndIsActivityTaskAuthorized(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsILBOGridImpExpAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsILBOGridImpExpAuthorizedResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsILBOGridImpExpAuthorizedVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string IsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsILBOGridImpExpAuthorized", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/IsILBOGridImpExpAuthorizedResponse")]
        System.IAsyncResult BeginIsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName, System.AsyncCallback callback, object asyncState);
        string EndIsILBOGridImpExpAuthorized(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetSecurityState", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetSecurityStateResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetSecurityStateVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetSecurityState(VWSecurityStateContext secStateCtxt);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetSecurityState", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetSecurityStateResponse")]
        System.IAsyncResult BeginGetSecurityState(VWSecurityStateContext secStateCtxt, System.AsyncCallback callback, object asyncState);
        string EndGetSecurityState(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetOURoleLang", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetOURoleLangResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetOURoleLangVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetOURoleLang(string sessionToken, string langId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetOURoleLang", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetOURoleLangResponse")]
        System.IAsyncResult BeginGetOURoleLang(string sessionToken, string langId, System.AsyncCallback callback, object asyncState);
        string EndGetOURoleLang(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetBPCDetails", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetBPCDetailsResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetBPCDetailsVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetBPCDetails(string sessionToken, string langId, string bpcName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetBPCDetails", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetBPCDetailsResponse")]
        System.IAsyncResult BeginGetBPCDetails(string sessionToken, string langId, string bpcName, System.AsyncCallback callback, object asyncState);
        string EndGetBPCDetails(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetActivities", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetActivitiesResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetActivitiesVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetActivities(string sessionToken, string langId, string componentName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetActivities", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetActivitiesResponse")]
        System.IAsyncResult BeginGetActivities(string sessionToken, string langId, string componentName, System.AsyncCallback callback, object asyncState);
        string EndGetActivities(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContext", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string ChangeContext(string sessionToken, string role, string ou, string lang);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContext", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextResponse")]
        System.IAsyncResult BeginChangeContext(string sessionToken, string role, string ou, string lang, System.AsyncCallback callback, object asyncState);
        string EndChangeContext(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextDlxMenu", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextDlxMenuResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextDlxMenuVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string ChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextDlxMenu", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextDlxMenuResponse")]
        System.IAsyncResult BeginChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId, System.AsyncCallback callback, object asyncState);
        string EndChangeContextDlxMenu(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextWS", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextWSResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextWSVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string ChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextWS", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/ChangeContextWSResponse")]
        System.IAsyncResult BeginChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel, System.AsyncCallback callback, object asyncState);
        string EndChangeContextWS(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/UserAssertion", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/UserAssertionResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/UserAssertionVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        int UserAssertion(string userName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/UserAssertion", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/UserAssertionResponse")]
        System.IAsyncResult BeginUserAssertion(string userName, System.AsyncCallback callback, object asyncState);
        int EndUserAssertion(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AdminRoleAssertion", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AdminRoleAssertionResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AdminRoleAssertionVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool AdminRoleAssertion(string userName, string roleName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AdminRoleAssertion", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AdminRoleAssertionResponse")]
        System.IAsyncResult BeginAdminRoleAssertion(string userName, string roleName, System.AsyncCallback callback, object asyncState);
        bool EndAdminRoleAssertion(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AssertUserRoleOUActIlbo", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AssertUserRoleOUActIlboResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AssertUserRoleOUActIlboVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool AssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AssertUserRoleOUActIlbo", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AssertUserRoleOUActIlboResponse")]
        System.IAsyncResult BeginAssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId, System.AsyncCallback callback, object asyncState);
        bool EndAssertUserRoleOUActIlbo(System.IAsyncResult result);

        [OperationContract(IsOneWay = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/TimeOut")]
        void TimeOut(string sessionToken);

        [OperationContract(IsOneWay = true, AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/TimeOut")]
        System.IAsyncResult BeginTimeOut(string sessionToken, System.AsyncCallback callback, object asyncState);
        void EndTimeOut(System.IAsyncResult result);

        [OperationContract(IsOneWay = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditActivitySession")]
        void AuditActivitySession(string sessionID, string taskID, string activityName, string taskName, System.DateTime startTime, System.DateTime endTime, string taskStatus);

        [OperationContract(IsOneWay = true, AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditActivitySession")]
        System.IAsyncResult BeginAuditActivitySession(string sessionID, string taskID, string activityName, string taskName, System.DateTime startTime, System.DateTime endTime, string taskStatus, System.AsyncCallback callback, object asyncState);
        void EndAuditActivitySession(System.IAsyncResult result);

        [OperationContract(IsOneWay = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditLoginSession")]
        void AuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, System.DateTime startTime);

        [OperationContract(IsOneWay = true, AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditLoginSession")]
        System.IAsyncResult BeginAuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, System.DateTime startTime, System.AsyncCallback callback, object asyncState);
        void EndAuditLoginSession(System.IAsyncResult result);

        [OperationContract(IsOneWay = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditTransportSession")]
        void AuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, System.DateTime startTime, System.DateTime endTime);

        [OperationContract(IsOneWay = true, AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditTransportSession")]
        System.IAsyncResult BeginAuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, System.DateTime startTime, System.DateTime endTime, System.AsyncCallback callback, object asyncState);
        void EndAuditTransportSession(System.IAsyncResult result);

        [OperationContract(IsOneWay = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditFailureLogin")]
        void AuditFailureLogin(string requestID, string clientIP, string failDesc, System.DateTime updTime, string remarks);

        [OperationContract(IsOneWay = true, AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/AuditFailureLogin")]
        System.IAsyncResult BeginAuditFailureLogin(string requestID, string clientIP, string failDesc, System.DateTime updTime, string remarks, System.AsyncCallback callback, object asyncState);
        void EndAuditFailureLogin(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetThemeBPCDetails", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetThemeBPCDetailsResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetThemeBPCDetailsVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetThemeBPCDetails(string sessionToken, string bpcName);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetThemeBPCDetails", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetThemeBPCDetailsResponse")]
        System.IAsyncResult BeginGetThemeBPCDetails(string sessionToken, string bpcName, System.AsyncCallback callback, object asyncState);
        string EndGetThemeBPCDetails(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPrimaryServer", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPrimaryServerResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPrimaryServerVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPrimaryServer(string serverKey, string ipAddress);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPrimaryServer", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPrimaryServerResponse")]
        System.IAsyncResult BeginGetPrimaryServer(string serverKey, string ipAddress, System.AsyncCallback callback, object asyncState);
        string EndGetPrimaryServer(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/SendMail", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/SendMailResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/SendMailVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        bool SendMail(out string outMTD, string inMTD);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/SendMail", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/SendMailResponse")]
        System.IAsyncResult BeginSendMail(string inMTD, System.AsyncCallback callback, object asyncState);
        bool EndSendMail(out string outMTD, System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortlets", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletsResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletsVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPermittedPortlets(PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortlets", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletsResponse")]
        System.IAsyncResult BeginGetPermittedPortlets(PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetPermittedPortlets(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRoles", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPermittedPortletRoles(PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRoles", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesResponse")]
        System.IAsyncResult BeginGetPermittedPortletRoles(PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetPermittedPortletRoles(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesForPortalResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesForPortalVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesForPortal", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletRolesForPortalResponse")]
        System.IAsyncResult BeginGetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetPermittedPortletRolesForPortal(System.IAsyncResult result);

        [OperationContract(Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOus", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusResponse")]
        [FaultContract(typeof(VWSecurityFault), Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusVWSecurityFaultFault", Name = "VWSecurityFault", Namespace = "http://vwsecurity.norvano.com/securityfaultcontract")]
        string GetPermittedPortletOus(PortalContext portalContext);

        [OperationContract(AsyncPattern = true, Action = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOus", ReplyAction = "http://vwsecurity.norvano.com/servicecontract/IVWSecurityGateway/GetPermittedPortletOusResponse")]
        System.IAsyncResult BeginGetPermittedPortletOus(PortalContext portalContext, System.AsyncCallback callback, object asyncState);
        string EndGetPermittedPortletOus(System.IAsyncResult result);

    }
}
