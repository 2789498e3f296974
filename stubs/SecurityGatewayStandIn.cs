// Stand-in for the product's security gateway, which can't be had here: a plain WCF service with
// the gateway's contract name, namespace and fault, holding only the synchronous operations that
// ClientService calls. Sign-in checks the user and password against the "User.<name>" appSettings
// and hands out a new session token; every other answer is XML built from the call's arguments;
// a blank user name or session token is answered with a VWSecurityFault. Audits are kept in memory.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.ServiceModel;
using System.Xml.Linq;
using vwsecurity.norvano.com.securityfaultcontract;
using vwservice.norvano.com.datacontract;

namespace GatewayStandIns
{
    [ServiceContract(Name = "IVWSecurityGateway", Namespace = "http://vwsecurity.norvano.com/servicecontract")]
    public interface ISecurityGatewayStandIn
    {
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool IsPortletUIAuthorized(PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetDeniedPortletEventList(PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string AuthenticateUser(string userName, string password, string langId);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string AuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string AuthenticateUserDlxMenu(string userName, string password, string langId);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string AuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string AuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string Wse_AuthenticateUser(string userName, string password, string optional, string langId);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool IsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool IsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string IsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetSecurityState(VWSecurityStateContext secStateCtxt);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetOURoleLang(string sessionToken, string langId);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetBPCDetails(string sessionToken, string langId, string bpcName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetActivities(string sessionToken, string langId, string componentName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string ChangeContext(string sessionToken, string role, string ou, string lang);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string ChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string ChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] int UserAssertion(string userName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool AdminRoleAssertion(string userName, string roleName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool AssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId);
        [OperationContract(IsOneWay = true)] void TimeOut(string sessionToken);
        [OperationContract(IsOneWay = true)] void AuditActivitySession(string sessionID, string taskID, string activityName, string taskName, DateTime startTime, DateTime endTime, string taskStatus);
        [OperationContract(IsOneWay = true)] void AuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, DateTime startTime);
        [OperationContract(IsOneWay = true)] void AuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, DateTime startTime, DateTime endTime);
        [OperationContract(IsOneWay = true)] void AuditFailureLogin(string requestID, string clientIP, string failDesc, DateTime updTime, string remarks);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetThemeBPCDetails(string sessionToken, string bpcName);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] bool SendMail(out string outMTD, string inMTD);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetPermittedPortlets(PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetPermittedPortletRoles(PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, PortalContext portalContext);
        [OperationContract, FaultContract(typeof(VWSecurityFault))] string GetPermittedPortletOus(PortalContext portalContext);
    }

    public class SecurityGatewayStandIn : ISecurityGatewayStandIn
    {
        /// <summary>The one-way calls received (timeouts and audits), one line each.</summary>
        public static readonly ConcurrentQueue<string> Audits = new ConcurrentQueue<string>();

        public string AuthenticateUser(string userName, string password, string langId)
        {
            return SignIn("AuthenticateUser", userName, password, "LangId", langId);
        }

        public string AuthenticateUserForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode)
        {
            return SignIn("AuthenticateUserForPortal", userName, password, "RoleName", roleName, "OU", ou, "LangId", languageId, "ActivityName", activityName, "ILBOCode", ilboCode);
        }

        public string AuthenticateUserDlxMenu(string userName, string password, string langId)
        {
            return SignIn("AuthenticateUserDlxMenu", userName, password, "LangId", langId);
        }

        public string AuthenticateUserDlxMenuForPortal(string userName, string password, string roleName, string ou, string languageId, string activityName, string ilboCode)
        {
            return SignIn("AuthenticateUserDlxMenuForPortal", userName, password, "RoleName", roleName, "OU", ou, "LangId", languageId, "ActivityName", activityName, "ILBOCode", ilboCode);
        }

        public string AuthenticateUserWS(string userName, string password, long levelIndicator, string roleName, string ou, string languageId, string activityName, string ilboName, string serviceName)
        {
            return SignIn("AuthenticateUserWS", userName, password, "Level", levelIndicator, "RoleName", roleName, "OU", ou, "LangId", languageId, "ActivityName", activityName, "ILBOName", ilboName, "ServiceName", serviceName);
        }

        public string Wse_AuthenticateUser(string userName, string password, string optional, string langId)
        {
            return SignIn("Wse_AuthenticateUser", userName, password, "Optional", optional, "LangId", langId);
        }

        public string GetAuthorizedLinks(string sessionToken, string ou, string langId, string componentName, string parentActivity, bool needOUFlag)
        {
            return Session("GetAuthorizedLinks", sessionToken, "OU", ou, "LangId", langId, "ComponentName", componentName, "ParentActivity", parentActivity, "NeedOUList", needOUFlag);
        }

        public bool IsActivityAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName)
        {
            RequireSession(sessionToken);
            return !string.IsNullOrEmpty(activityName);
        }

        public bool IsActivityTaskAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string taskName)
        {
            RequireSession(sessionToken);
            return !string.IsNullOrEmpty(activityName) && !string.IsNullOrEmpty(taskName);
        }

        public string IsILBOGridImpExpAuthorized(string sessionToken, string ou, string langId, string componentName, string activityName, string ilboCode, string gridName)
        {
            return Session("IsILBOGridImpExpAuthorized", sessionToken, "ILBOCode", ilboCode, "GridName", gridName, "Authorized", !string.IsNullOrEmpty(gridName));
        }

        public string GetSecurityState(VWSecurityStateContext secStateCtxt)
        {
            return Session("GetSecurityState", secStateCtxt.SessionID, "RoleName", secStateCtxt.RoleName, "OU", secStateCtxt.OuId, "LangId", secStateCtxt.LangId,
                "ComponentName", secStateCtxt.ComponentName, "ActivityName", secStateCtxt.ActivityName, "ILBOName", secStateCtxt.ILBOName);
        }

        public string GetOURoleLang(string sessionToken, string langId)
        {
            return Session("GetOURoleLang", sessionToken, "LangId", langId);
        }

        public string GetBPCDetails(string sessionToken, string langId, string bpcName)
        {
            return Session("GetBPCDetails", sessionToken, "LangId", langId, "BPCName", bpcName);
        }

        public string GetThemeBPCDetails(string sessionToken, string bpcName)
        {
            return Session("GetThemeBPCDetails", sessionToken, "BPCName", bpcName);
        }

        public string GetActivities(string sessionToken, string langId, string componentName)
        {
            return Session("GetActivities", sessionToken, "LangId", langId, "ComponentName", componentName);
        }

        public string ChangeContext(string sessionToken, string role, string ou, string lang)
        {
            return Session("ChangeContext", sessionToken, "RoleName", role, "OU", ou, "LangId", lang);
        }

        public string ChangeContextDlxMenu(string sessionToken, string ou, string roleName, int languageId)
        {
            return Session("ChangeContextDlxMenu", sessionToken, "RoleName", roleName, "OU", ou, "LangId", languageId);
        }

        public string ChangeContextWS(string userName, string roleName, string ou, string languageId, long launchLevel)
        {
            RequireUser(userName);
            return Answer("ChangeContextWS", new object[] { "RoleName", roleName, "OU", ou, "LangId", languageId, "LaunchLevel", launchLevel }, "UserName", userName);
        }

        public int UserAssertion(string userName)
        {
            RequireUser(userName);
            return ConfigurationManager.AppSettings["User." + userName] == null ? 0 : 1;
        }

        public bool AdminRoleAssertion(string userName, string roleName)
        {
            RequireUser(userName);
            return string.Equals(roleName, "ADMIN", StringComparison.OrdinalIgnoreCase);
        }

        public bool AssertUserRoleOUActIlbo(string userName, string roleName, string ou, string activityName, string ilboName, string languageId)
        {
            return UserAssertion(userName) == 1 && !string.IsNullOrEmpty(roleName) && !string.IsNullOrEmpty(ou);
        }

        public void TimeOut(string sessionToken)
        {
            Record("TimeOut", sessionToken);
        }

        public void AuditActivitySession(string sessionID, string taskID, string activityName, string taskName, DateTime startTime, DateTime endTime, string taskStatus)
        {
            Record("AuditActivitySession", sessionID, taskID, activityName, taskName, taskStatus);
        }

        public void AuditLoginSession(string sessionID, string userName, string clientIP, string ou, string role, DateTime startTime)
        {
            Record("AuditLoginSession", sessionID, userName, clientIP, ou, role);
        }

        public void AuditTransportSession(string sessionID, string taskID, string serviceName, string docDirection, DateTime startTime, DateTime endTime)
        {
            Record("AuditTransportSession", sessionID, taskID, serviceName, docDirection);
        }

        public void AuditFailureLogin(string requestID, string clientIP, string failDesc, DateTime updTime, string remarks)
        {
            Audits.Enqueue(string.Join("|", "AuditFailureLogin", requestID, clientIP, failDesc, remarks));
        }

        public bool SendMail(out string outMTD, string inMTD)
        {
            outMTD = new XElement("SendMail", new XAttribute("Sent", true), inMTD ?? "").ToString();
            return true;
        }

        public string GetPermittedPortlets(PortalContext portalContext)
        {
            return Portal("GetPermittedPortlets", portalContext);
        }

        public string GetPermittedPortletRoles(PortalContext portalContext)
        {
            return Portal("GetPermittedPortletRoles", portalContext);
        }

        public string GetPermittedPortletRolesForPortal(string namespaceId, string portletUIName, PortalContext portalContext)
        {
            return Portal("GetPermittedPortletRolesForPortal", portalContext, "PortletNamespaceId", namespaceId, "PortletUIName", portletUIName);
        }

        public string GetPermittedPortletOus(PortalContext portalContext)
        {
            return Portal("GetPermittedPortletOus", portalContext);
        }

        public string GetPermittedPortletOusForPortal(string namespaceId, string portletUIName, string roleName, PortalContext portalContext)
        {
            return Portal("GetPermittedPortletOusForPortal", portalContext, "PortletNamespaceId", namespaceId, "PortletUIName", portletUIName, "PortletRoleName", roleName);
        }

        public bool IsPortletUIAuthorized(PortalContext portalContext)
        {
            RequireSession(portalContext.SessionID);
            return !string.IsNullOrEmpty(portalContext.RoleName);
        }

        // The portlet's denied events, as DeniedPortletActions reads them; a context that names no
        // portlet UI has no list, and the answer is empty.
        public string GetDeniedPortletEventList(PortalContext portalContext)
        {
            RequireSession(portalContext.SessionID);
            if (string.IsNullOrEmpty(portalContext.UIName))
                return string.Empty;
            return new XElement("DeniedPortletActions",
                new XElement("Action", portalContext.UIName + ".Delete"),
                new XElement("Action", portalContext.UIName + ".Export")).ToString();
        }

        private static string SignIn(string operation, string userName, string password, params object[] context)
        {
            RequireUser(userName);
            string known = ConfigurationManager.AppSettings["User." + userName];
            if (known == null || known != password)
                throw Fault(401, "Invalid user name or password");
            return Answer(operation, context, "UserName", userName, "SessionToken", Guid.NewGuid().ToString());
        }

        private static string Session(string operation, string sessionToken, params object[] arguments)
        {
            RequireSession(sessionToken);
            return Answer(operation, arguments, "SessionToken", sessionToken);
        }

        private static string Portal(string operation, PortalContext portalContext, params object[] arguments)
        {
            RequireSession(portalContext.SessionID);
            return Answer(operation, arguments, "UserName", portalContext.UserName, "NamespaceId", portalContext.NamespaceId, "UIName", portalContext.UIName,
                "RoleName", portalContext.RoleName, "OU", portalContext.OuId, "LangId", portalContext.LangId);
        }

        private static string Answer(string operation, object[] arguments, params object[] more)
        {
            XElement answer = new XElement(operation);
            foreach (object[] pairs in new[] { more, arguments })
                for (int i = 0; i < pairs.Length; i += 2)
                    answer.SetAttributeValue((string)pairs[i], pairs[i + 1] ?? "");
            return answer.ToString();
        }

        private static void Record(string operation, string sessionToken, params string[] arguments)
        {
            RequireSession(sessionToken);
            Audits.Enqueue(operation + "|" + sessionToken + "|" + string.Join("|", arguments));
        }

        private static void RequireUser(string userName)
        {
            if (string.IsNullOrWhiteSpace(userName))
                throw Fault(400, "The user name is blank");
        }

        private static void RequireSession(string sessionToken)
        {
            if (string.IsNullOrWhiteSpace(sessionToken))
                throw Fault(440, "The session token is blank");
        }

        private static FaultException<VWSecurityFault> Fault(long code, string message)
        {
            return new FaultException<VWSecurityFault>(new VWSecurityFault { GetErrorCode = code, GetMessage = message }, message);
        }
    }
}
