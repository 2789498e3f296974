#pragma warning disable 1591
using Norvano.VW.RT.ClientServiceCommunicator.VWSecurityServicesHost;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IVWSecurityGatewayChannel : IVWSecurityGateway, System.ServiceModel.IClientChannel {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class VWSecurityGatewayClient : System.ServiceModel.ClientBase<IVWSecurityGateway>, IVWSecurityGateway {
    
    public VWSecurityGatewayClient() {
    }
    
    public VWSecurityGatewayClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public VWSecurityGatewayClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VWSecurityGatewayClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public VWSecurityGatewayClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string GetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetPermittedPortletOusForPortal(namespaceId, portletUIName, roleName, portalContext);
    }
    
    public System.IAsyncResult BeginGetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPermittedPortletOusForPortal(namespaceId, portletUIName, roleName, portalContext, callback, asyncState);
    }
    
    public string EndGetPermittedPortletOusForPortal(System.IAsyncResult result) {
        return base.Channel.EndGetPermittedPortletOusForPortal(result);
    }
    
    public bool IsPortletUIAuthorized(vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.IsPortletUIAuthorized(portalContext);
    }
    
    public System.IAsyncResult BeginIsPortletUIAuthorized(vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsPortletUIAuthorized(portalContext, callback, asyncState);
    }
    
    public bool EndIsPortletUIAuthorized(System.IAsyncResult result) {
        return base.Channel.EndIsPortletUIAuthorized(result);
    }
    
    public string GetDeniedPortletEventList(vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetDeniedPortletEventList(portalContext);
    }
    
    public System.IAsyncResult BeginGetDeniedPortletEventList(vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetDeniedPortletEventList(portalContext, callback, asyncState);
    }
    
    public string EndGetDeniedPortletEventList(System.IAsyncResult result) {
        return base.Channel.EndGetDeniedPortletEventList(result);
    }
    
    public string AuthenticateUser(string userName, string password, string langId) {
        return base.Channel.AuthenticateUser(userName, password, langId);
    }
    
    public System.IAsyncResult BeginAuthenticateUser(string userName, string password, string langId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUser(userName, password, langId, callback, asyncState);
    }
    
    public string EndAuthenticateUser(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUser(result);
    }
    
    public string AuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode) {
        return base.Channel.AuthenticateUserForPortal(userName, password, roleName, ou, languageId, activityName, ilboCode);
    }
    
    public System.IAsyncResult BeginAuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUserForPortal(userName, password, roleName, ou, languageId, activityName, ilboCode, callback, asyncState);
    }
    
    public string EndAuthenticateUserForPortal(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUserForPortal(result);
    }
    
    public string AuthenticateUserDlxMenu(string userName, string password, string langId) {
        return base.Channel.AuthenticateUserDlxMenu(userName, password, langId);
    }
    
    public System.IAsyncResult BeginAuthenticateUserDlxMenu(string userName, string password, string langId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUserDlxMenu(userName, password, langId, callback, asyncState);
    }
    
    public string EndAuthenticateUserDlxMenu(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUserDlxMenu(result);
    }
    
    public string AuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode) {
        return base.Channel.AuthenticateUserDlxMenuForPortal(userName, password, roleName, ou, languageId, activityName, ilboCode);
    }
    
    public System.IAsyncResult BeginAuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUserDlxMenuForPortal(userName, password, roleName, ou, languageId, activityName, ilboCode, callback, asyncState);
    }
    
    public string EndAuthenticateUserDlxMenuForPortal(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUserDlxMenuForPortal(result);
    }
    
    public string AuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName) {
        return base.Channel.AuthenticateUserWS(userName, password, levelIndicator, roleName, ou, languageId, activityName, ilboName, serviceName);
    }
    
    public System.IAsyncResult BeginAuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUserWS(userName, password, levelIndicator, roleName, ou, languageId, activityName, ilboName, serviceName, callback, asyncState);
    }
    
    public string EndAuthenticateUserWS(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUserWS(result);
    }
    
    public string Wse_AuthenticateUser(string userName, string password, string optional, string langId) {
        return base.Channel.Wse_AuthenticateUser(userName, password, optional, langId);
    }
    
    public System.IAsyncResult BeginWse_AuthenticateUser(string userName, string password, string optional, string langId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginWse_AuthenticateUser(userName, password, optional, langId, callback, asyncState);
    }
    
    public string EndWse_AuthenticateUser(System.IAsyncResult result) {
        return base.Channel.EndWse_AuthenticateUser(result);
    }
    
    public string GetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag) {
        return base.Channel.GetAuthorizedLinks(sessionToken, ou, langId, componentName, parentActivity, needOUFlag);
    }
    
    public System.IAsyncResult BeginGetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAuthorizedLinks(sessionToken, ou, langId, componentName, parentActivity, needOUFlag, callback, asyncState);
    }
    
    public string EndGetAuthorizedLinks(System.IAsyncResult result) {
        return base.Channel.EndGetAuthorizedLinks(result);
    }
    
    public bool IsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName) {
        return base.Channel.IsActivityAuthorized(sessionToken, ou, langId, componentName, activityName);
    }
    
    public System.IAsyncResult BeginIsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsActivityAuthorized(sessionToken, ou, langId, componentName, activityName, callback, asyncState);
    }
    
    public bool EndIsActivityAuthorized(System.IAsyncResult result) {
        return base.Channel.EndIsActivityAuthorized(result);
    }
    
    public bool IsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName) {
        return base.Channel.IsActivityTaskAuthorized(sessionToken, ou, langId, componentName, activityName, ilboCode, taskName);
    }
    
    public System.IAsyncResult BeginIsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsActivityTaskAuthorized(sessionToken, ou, langId, componentName, activityName, ilboCode, taskName, callback, asyncState);
    }
    
    public bool EndIsActivityTaskAuthorized(System.IAsyncResult result) {
        return base.Channel.EndIsActivityTaskAuthorized(result);
    }
    
    public string IsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName) {
        return base.Channel.IsILBOGridImpExpAuthorized(sessionToken, ou, langId, componentName, activityName, ilboCode, gridName);
    }
    
    public System.IAsyncResult BeginIsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsILBOGridImpExpAuthorized(sessionToken, ou, langId, componentName, activityName, ilboCode, gridName, callback, asyncState);
    }
    
    public string EndIsILBOGridImpExpAuthorized(System.IAsyncResult result) {
        return base.Channel.EndIsILBOGridImpExpAuthorized(result);
    }
    
    public string GetSecurityState(vwservice.norvano.com.datacontract.VWSecurityStateContext secStateCtxt) {
        return base.Channel.GetSecurityState(secStateCtxt);
    }
    
    public System.IAsyncResult BeginGetSecurityState(vwservice.norvano.com.datacontract.VWSecurityStateContext secStateCtxt, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSecurityState(secStateCtxt, callback, asyncState);
    }
    
    public string EndGetSecurityState(System.IAsyncResult result) {
        return base.Channel.EndGetSecurityState(result);
    }
    
    public string GetOURoleLang(string sessionToken, string langId) {
        return base.Channel.GetOURoleLang(sessionToken, langId);
    }
    
    public System.IAsyncResult BeginGetOURoleLang(string sessionToken, string langId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetOURoleLang(sessionToken, langId, callback, asyncState);
    }
    
    public string EndGetOURoleLang(System.IAsyncResult result) {
        return base.Channel.EndGetOURoleLang(result);
    }
    
    public string GetBPCDetails(string sessionToken, string langId, string bpcName) {
        return base.Channel.GetBPCDetails(sessionToken, langId, bpcName);
    }
    
    public System.IAsyncResult BeginGetBPCDetails(string sessionToken, string langId, string bpcName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetBPCDetails(sessionToken, langId, bpcName, callback, asyncState);
    }
    
    public string EndGetBPCDetails(System.IAsyncResult result) {
        return base.Channel.EndGetBPCDetails(result);
    }
    
    public string GetActivities(string sessionToken, string langId, string componentName) {
        return base.Channel.GetActivities(sessionToken, langId, componentName);
    }
    
    public System.IAsyncResult BeginGetActivities(string sessionToken, string langId, string componentName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetActivities(sessionToken, langId, componentName, callback, asyncState);
    }
    
    public string EndGetActivities(System.IAsyncResult result) {
        return base.Channel.EndGetActivities(result);
    }
    
    public string ChangeContext(string sessionToken, string role, string ou, string lang) {
        return base.Channel.ChangeContext(sessionToken, role, ou, lang);
    }
    
    public System.IAsyncResult BeginChangeContext(string sessionToken, string role, string ou, string lang, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginChangeContext(sessionToken, role, ou, lang, callback, asyncState);
    }
    
    public string EndChangeContext(System.IAsyncResult result) {
        return base.Channel.EndChangeContext(result);
    }
    
    public string ChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId) {
        return base.Channel.ChangeContextDlxMenu(sessionToken, ou, roleName, languageId);
    }
    
    public System.IAsyncResult BeginChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginChangeContextDlxMenu(sessionToken, ou, roleName, languageId, callback, asyncState);
    }
    
    public string EndChangeContextDlxMenu(System.IAsyncResult result) {
        return base.Channel.EndChangeContextDlxMenu(result);
    }
    
    public string ChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel) {
        return base.Channel.ChangeContextWS(userName, roleName, ou, languageId, launchLevel);
    }
    
    public System.IAsyncResult BeginChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginChangeContextWS(userName, roleName, ou, languageId, launchLevel, callback, asyncState);
    }
    
    public string EndChangeContextWS(System.IAsyncResult result) {
        return base.Channel.EndChangeContextWS(result);
    }
    
    public int UserAssertion(string userName) {
        return base.Channel.UserAssertion(userName);
    }
    
    public System.IAsyncResult BeginUserAssertion(string userName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUserAssertion(userName, callback, asyncState);
    }
    
    public int EndUserAssertion(System.IAsyncResult result) {
        return base.Channel.EndUserAssertion(result);
    }
    
    public bool AdminRoleAssertion(string userName, string roleName) {
        return base.Channel.AdminRoleAssertion(userName, roleName);
    }
    
    public System.IAsyncResult BeginAdminRoleAssertion(string userName, string roleName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAdminRoleAssertion(userName, roleName, callback, asyncState);
    }
    
    public bool EndAdminRoleAssertion(System.IAsyncResult result) {
        return base.Channel.EndAdminRoleAssertion(result);
    }
    
    public bool AssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId) {
        return base.Channel.AssertUserRoleOUActIlbo(userName, roleName, ou, activityName, ilboName, languageId);
    }
    
    public System.IAsyncResult BeginAssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAssertUserRoleOUActIlbo(userName, roleName, ou, activityName, ilboName, languageId, callback, asyncState);
    }
    
    public bool EndAssertUserRoleOUActIlbo(System.IAsyncResult result) {
        return base.Channel.EndAssertUserRoleOUActIlbo(result);
    }
    
    public void TimeOut(string sessionToken) {
        base.Channel.TimeOut(sessionToken);
    }
    
    public System.IAsyncResult BeginTimeOut(string sessionToken, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginTimeOut(sessionToken, callback, asyncState);
    }
    
    public void EndTimeOut(System.IAsyncResult result) {
        base.Channel.EndTimeOut(result);
    }
    
    public void AuditActivitySession(string sessionID, string taskID, string activityName, string taskName, System.DateTime startTime, System.DateTime endTime, string taskStatus) {
        base.Channel.AuditActivitySession(sessionID, taskID, activityName, taskName, startTime, endTime, taskStatus);
    }
    
    public System.IAsyncResult BeginAuditActivitySession(string sessionID, string taskID, string activityName, string taskName, System.DateTime startTime, System.DateTime endTime, string taskStatus, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuditActivitySession(sessionID, taskID, activityName, taskName, startTime, endTime, taskStatus, callback, asyncState);
    }
    
    public void EndAuditActivitySession(System.IAsyncResult result) {
        base.Channel.EndAuditActivitySession(result);
    }
    
    public void AuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, System.DateTime startTime) {
        base.Channel.AuditLoginSession(sessionID, userName, clientIP, ou, role, startTime);
    }
    
    public System.IAsyncResult BeginAuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, System.DateTime startTime, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuditLoginSession(sessionID, userName, clientIP, ou, role, startTime, callback, asyncState);
    }
    
    public void EndAuditLoginSession(System.IAsyncResult result) {
        base.Channel.EndAuditLoginSession(result);
    }
    
    public void AuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, System.DateTime startTime, System.DateTime endTime) {
        base.Channel.AuditTransportSession(sessionID, taskID, serviceName, docDirection, startTime, endTime);
    }
    
    public System.IAsyncResult BeginAuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, System.DateTime startTime, System.DateTime endTime, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuditTransportSession(sessionID, taskID, serviceName, docDirection, startTime, endTime, callback, asyncState);
    }
    
    public void EndAuditTransportSession(System.IAsyncResult result) {
        base.Channel.EndAuditTransportSession(result);
    }
    
    public void AuditFailureLogin(string requestID, string clientIP, string failDesc, System.DateTime updTime, string remarks) {
        base.Channel.AuditFailureLogin(requestID, clientIP, failDesc, updTime, remarks);
    }
    
    public System.IAsyncResult BeginAuditFailureLogin(string requestID, string clientIP, string failDesc, System.DateTime updTime, string remarks, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuditFailureLogin(requestID, clientIP, failDesc, updTime, remarks, callback, asyncState);
    }
    
    public void EndAuditFailureLogin(System.IAsyncResult result) {
        base.Channel.EndAuditFailureLogin(result);
    }
    
    public string GetThemeBPCDetails(string sessionToken, string bpcName) {
        return base.Channel.GetThemeBPCDetails(sessionToken, bpcName);
    }
    
    public System.IAsyncResult BeginGetThemeBPCDetails(string sessionToken, string bpcName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetThemeBPCDetails(sessionToken, bpcName, callback, asyncState);
    }
    
    public string EndGetThemeBPCDetails(System.IAsyncResult result) {
        return base.Channel.EndGetThemeBPCDetails(result);
    }
    
    public string GetPrimaryServer(string serverKey, string ipAddress) {
        return base.Channel.GetPrimaryServer(serverKey, ipAddress);
    }
    
    public System.IAsyncResult BeginGetPrimaryServer(string serverKey, string ipAddress, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPrimaryServer(serverKey, ipAddress, callback, asyncState);
    }
    
    public string EndGetPrimaryServer(System.IAsyncResult result) {
        return base.Channel.EndGetPrimaryServer(result);
    }
    
    public bool SendMail(out string outMTD, string inMTD) {
        return base.Channel.SendMail(out outMTD, inMTD);
    }
    
    public System.IAsyncResult BeginSendMail(string inMTD, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSendMail(inMTD, callback, asyncState);
    }
    
    public bool EndSendMail(out string outMTD, System.IAsyncResult result) {
        return base.Channel.EndSendMail(out outMTD, result);
    }

    public string GetPermittedPortlets(vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetPermittedPortlets(portalContext);
    }

    public System.IAsyncResult BeginGetPermittedPortlets(vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPermittedPortlets(portalContext, callback, asyncState);
    }

    public string EndGetPermittedPortlets(System.IAsyncResult result) {
        return base.Channel.EndGetPermittedPortlets(result);
    }

    public string GetPermittedPortletRoles(vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetPermittedPortletRoles(portalContext);
    }

    public System.IAsyncResult BeginGetPermittedPortletRoles(vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPermittedPortletRoles(portalContext, callback, asyncState);
    }

    public string EndGetPermittedPortletRoles(System.IAsyncResult result) {
        return base.Channel.EndGetPermittedPortletRoles(result);
    }

    public string GetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetPermittedPortletRolesForPortal(namespaceId, portletUIName, portalContext);
    }

    public System.IAsyncResult BeginGetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPermittedPortletRolesForPortal(namespaceId, portletUIName, portalContext, callback, asyncState);
    }

    public string EndGetPermittedPortletRolesForPortal(System.IAsyncResult result) {
        return base.Channel.EndGetPermittedPortletRolesForPortal(result);
    }

    public string GetPermittedPortletOus(vwservice.norvano.com.datacontract.PortalContext portalContext) {
        return base.Channel.GetPermittedPortletOus(portalContext);
    }

    public System.IAsyncResult BeginGetPermittedPortletOus(vwservice.norvano.com.datacontract.PortalContext portalContext, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPermittedPortletOus(portalContext, callback, asyncState);
    }

    public string EndGetPermittedPortletOus(System.IAsyncResult result) {
        return base.Channel.EndGetPermittedPortletOus(result);
    }
}
#pragma warning restore 1591
