using System;
using System.Xml.Linq;
using com.norvano.vw.tp;
using Norvano.VW.RT.AsyncResult;
using Norvano.VW.RT.ClientServiceCommunicator;
using Norvano.VW.RT.Portlet;
using Norvano.VW.RT.State;
using Xunit;
using static ClientServiceCommunicator.Tests.Gateways;

namespace ClientServiceCommunicator.Tests
{
    /// <summary>The security gateway's calls, through ClientService against the stand-in.</summary>
    public class SecurityGatewayTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own client, and
        /// Dispose releases it.
        /// </summary>
        private readonly ClientService _client = new ClientService();

        public SecurityGatewayTests()
        {
            Start();
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        [Fact]
        public void SignInHandsOutASessionTokenInEveryForm()
        {
            string outMTD = null;
            _client.AuthenticateUser(User, Password, ref outMTD);
            // The overload without a language sends "1".
            Assert.Equal("1", Attribute(outMTD, "LangId"));
            Assert.False(string.IsNullOrEmpty(Attribute(outMTD, "SessionToken")));

            _client.AuthenticateUser(User, Password, "2", ref outMTD);
            Assert.Equal("2", Attribute(outMTD, "LangId"));

            _client.AuthenticateUser(User, Password, "CLERK", "OU1", "3", "Orders", "OrderEntry", ref outMTD);
            // Passing role, OU, activity and ILBO code switches the call to the gateway's
            // ForPortal operation.
            Assert.Equal("AuthenticateUserForPortal", XElement.Parse(outMTD).Name.LocalName);
            Assert.Equal("CLERK|OU1|3|Orders|OrderEntry", Attribute(outMTD, "RoleName") + "|" + Attribute(outMTD, "OU") + "|" + Attribute(outMTD, "LangId") + "|" + Attribute(outMTD, "ActivityName") + "|" + Attribute(outMTD, "ILBOCode"));
        }

        [Fact]
        public void AsynchronousSignInCompletesThroughTheCallback()
        {
            VWRequestState state = new VWRequestState();
            VWAsyncResult result = Await(cb => _client.AuthenticateUser(User, Password, "2", cb, state));
            Assert.Null(result.Exception);
            // The request state handed in comes back as the same object, not a copy.
            Assert.Same(state, result.AsyncState);
            Assert.Equal("AuthenticateUser", XElement.Parse(result.ResponseState.OutMTD).Name.LocalName);
            Assert.Equal("2", Attribute(result.ResponseState.OutMTD, "LangId"));
        }

        [Fact]
        public void DlxMenuSignInWorksInEveryForm()
        {
            string outMTD = null;
            _client.AuthenticateUserDlxMenu(User, Password, ref outMTD);
            Assert.Equal("AuthenticateUserDlxMenu", XElement.Parse(outMTD).Name.LocalName);
            Assert.Equal("1", Attribute(outMTD, "LangId"));

            _client.AuthenticateUserDlxMenu(User, Password, "2", ref outMTD);
            Assert.Equal("2", Attribute(outMTD, "LangId"));

            _client.AuthenticateUserDlxMenu(User, Password, "CLERK", "OU1", "3", "Orders", "OrderEntry", ref outMTD);
            // As with AuthenticateUser, the portal arguments switch the call to the ForPortal
            // operation.
            Assert.Equal("AuthenticateUserDlxMenuForPortal", XElement.Parse(outMTD).Name.LocalName);
            Assert.Equal("CLERK", Attribute(outMTD, "RoleName"));

            VWAsyncResult result = Await(cb => _client.AuthenticateUserDlxMenu(User, Password, "4", cb, new VWRequestState()));
            Assert.Equal("AuthenticateUserDlxMenu", XElement.Parse(result.ResponseState.OutMTD).Name.LocalName);
            Assert.Equal("4", Attribute(result.ResponseState.OutMTD, "LangId"));
        }

        [Fact]
        public void WebServiceSignInWorksInEveryForm()
        {
            string full = _client.AuthenticateUserWS(User, Password, 2, "CLERK", "OU1", "1", "Orders", "OrderEntry", "SaveOrder");
            Assert.Equal("2|SaveOrder", Attribute(full, "Level") + "|" + Attribute(full, "ServiceName"));
            string plain = _client.AuthenticateUserWS(User, Password, 3);
            // The short overload sends no role name, so RoleName reads back empty while the long
            // level still arrives as "3".
            Assert.Equal("3|", Attribute(plain, "Level") + "|" + Attribute(plain, "RoleName"));

            string password = "old";
            Assert.True(_client.Wse_AuthenticateUser(User, Password, "extra", ref password));
            // The ref argument, though named password, receives the reply document, which replaces
            // "old". LangId defaults to "1" here.
            Assert.Equal("extra|1", Attribute(password, "Optional") + "|" + Attribute(password, "LangId"));
            // VW_WseAuthenticateUser reaches the same gateway operation but passes the language
            // through.
            Assert.True(_client.VW_WseAuthenticateUser(User, Password, "extra", "2", ref password));
            Assert.Equal("Wse_AuthenticateUser", XElement.Parse(password).Name.LocalName);
            Assert.Equal("2", Attribute(password, "LangId"));
        }

        [Fact]
        public void AssertionsAnswerForTheUserAndRole()
        {
            Assert.Equal(1, _client.UserAssertion(User));
            // A user without a "User.<name>" appSetting gives 0, not a fault.
            Assert.Equal(0, _client.UserAssertion("nobody"));
            Assert.True(_client.AdminRoleAssertion(User, "ADMIN"));
            Assert.False(_client.AdminRoleAssertion(User, "CLERK"));
            // True needs a known user plus a non-empty role and OU.
            Assert.True(_client.AssertUserRoleOUActIlbo(User, "CLERK", "OU1", "Orders", "OrderEntry", "1"));
        }

        [Fact]
        public void ChangeContextSendsRoleAndOuInTheGatewaysOrder()
        {
            string outMTD = null;
            // The client takes the OU before the role, but the gateway takes the role first, so
            // the client swaps them. The int language arrives as "2".
            _client.ChangeContext(Token, "OU1", "CLERK", 2, ref outMTD);
            Assert.Equal("CLERK|OU1|2", Attribute(outMTD, "RoleName") + "|" + Attribute(outMTD, "OU") + "|" + Attribute(outMTD, "LangId"));

            _client.ChangeContextDlxMenu(Token, "OU2", "BUYER", 3, ref outMTD);
            Assert.Equal("BUYER|OU2|3", Attribute(outMTD, "RoleName") + "|" + Attribute(outMTD, "OU") + "|" + Attribute(outMTD, "LangId"));

            string ws = _client.ChangeContextWS(User, "CLERK", "OU3", "1", 5);
            Assert.Equal("CLERK|OU3|5", Attribute(ws, "RoleName") + "|" + Attribute(ws, "OU") + "|" + Attribute(ws, "LaunchLevel"));
        }

        [Fact]
        public void AuthorisationQueriesAnswerForTheActivity()
        {
            string links = null;
            _client.GetAuthorizedLinks(Token, "OU1", "1", "SALES", "Orders", true, ref links);
            // LINQ to XML writes a bool attribute as lowercase "true".
            Assert.Equal("SALES|Orders|true", Attribute(links, "ComponentName") + "|" + Attribute(links, "ParentActivity") + "|" + Attribute(links, "NeedOUList"));

            string authorized = null;
            _client.IsILBOGridImpExpAuthorized(Token, "OU1", "1", "SALES", "Orders", "OrderEntry", "Lines", ref authorized);
            Assert.Equal("Lines|true", Attribute(authorized, "GridName") + "|" + Attribute(authorized, "Authorized"));

            bool isAuthorized = false;
            _client.IsActivityAuthorized(Token, "OU1", "1", "SALES", "Orders", ref isAuthorized);
            Assert.True(isAuthorized);
            _client.IsActivityTaskAuthorized(Token, "OU1", "1", "SALES", "Orders", "OrderEntry", "", ref isAuthorized);
            // An empty task name answers false and overwrites the earlier true in the ref
            // argument.
            Assert.False(isAuthorized);
        }

        [Fact]
        public void LookUpsAnswerForTheSession()
        {
            string outMTD = null;
            _client.GetOURoleLang(Token, "2", ref outMTD);
            Assert.Equal("GetOURoleLang|2", XElement.Parse(outMTD).Name.LocalName + "|" + Attribute(outMTD, "LangId"));
            _client.GetBPCDetails(Token, "1", "Billing", ref outMTD);
            Assert.Equal("GetBPCDetails|Billing", XElement.Parse(outMTD).Name.LocalName + "|" + Attribute(outMTD, "BPCName"));
            _client.GetThemeBPCDetails(Token, "Theme", ref outMTD);
            Assert.Equal("GetThemeBPCDetails|Theme", XElement.Parse(outMTD).Name.LocalName + "|" + Attribute(outMTD, "BPCName"));
            _client.GetActivities(Token, "1", "SALES", ref outMTD);
            Assert.Equal("GetActivities|SALES|" + Token, XElement.Parse(outMTD).Name.LocalName + "|" + Attribute(outMTD, "ComponentName") + "|" + Attribute(outMTD, "SessionToken"));
        }

        [Fact]
        public void AuditsReachTheGateway()
        {
            string session = Guid.NewGuid().ToString();
            _client.AuditLoginSession(session, User, "127.0.0.1", "OU1", "CLERK", DateTime.Now);
            _client.AuditActivitySession(session, "task-1", "Orders", "Save", DateTime.Now, DateTime.Now, "Done");
            _client.AuditFailureLogin(session, "127.0.0.1", "Bad password", DateTime.Now, "none");
            Assert.Equal("AuditLoginSession|" + session + "|" + User + "|127.0.0.1|OU1|CLERK", Audit("AuditLoginSession|" + session));
            Assert.Equal("AuditActivitySession|" + session + "|task-1|Orders|Save|Done", Audit("AuditActivitySession|" + session));
            Assert.Equal("AuditFailureLogin|" + session + "|127.0.0.1|Bad password|none", Audit("AuditFailureLogin|" + session));
        }

        [Fact]
        public void TimeOutReachesTheGatewayAndNeverThrows()
        {
            string session = Guid.NewGuid().ToString();
            _client.TimeOut(session);
            Assert.NotNull(Audit("TimeOut|" + session));

            // Neither an unreachable server nor a missing ServerName setting may make TimeOut
            // throw, unlike sign-in, which fails in both cases.
            using (Setting("ServerName", Nowhere))
                _client.TimeOut(session);
            using (Setting("ServerName", null))
                _client.TimeOut(session);
        }

        [Fact]
        public void PortalPermissionsAnswerForThePortalContext()
        {
            PortalContext context = Portal("Orders");
            string portlets = _client.GetPermittedPortlets(context);
            Assert.Equal("GetPermittedPortlets|" + User + "|NS|Orders|CLERK|OU1|2", XElement.Parse(portlets).Name.LocalName + "|" + Attribute(portlets, "UserName") + "|" + Attribute(portlets, "NamespaceId")
                + "|" + Attribute(portlets, "UIName") + "|" + Attribute(portlets, "RoleName") + "|" + Attribute(portlets, "OU") + "|" + Attribute(portlets, "LangId"));

            Assert.Equal("GetPermittedPortletRoles", XElement.Parse(_client.GetPermittedPortletRoles(context)).Name.LocalName);
            // The overload with namespace and UI name calls the ForPortal operation.
            string roles = _client.GetPermittedPortletRoles("NS2", "Lines", context);
            Assert.Equal("GetPermittedPortletRolesForPortal|NS2|Lines", XElement.Parse(roles).Name.LocalName + "|" + Attribute(roles, "PortletNamespaceId") + "|" + Attribute(roles, "PortletUIName"));
            Assert.Equal("GetPermittedPortletOus", XElement.Parse(_client.GetPermittedPortletOus(context)).Name.LocalName);
            string ous = _client.GetPermittedPortletOus("NS2", "Lines", "BUYER", context);
            Assert.Equal("GetPermittedPortletOusForPortal|BUYER", XElement.Parse(ous).Name.LocalName + "|" + Attribute(ous, "PortletRoleName"));
            Assert.True(_client.IsPortletUIAuthorized(context));
        }

        [Fact]
        public void DeniedPortletEventsAreReadFromTheGatewaysXml()
        {
            DeniedPortletActions denied = _client.GetDeniedPortletEventList(Portal("Orders"));
            // The actions keep the order in which the gateway listed them.
            Assert.Equal(new[] { "Orders.Delete", "Orders.Export" }, denied.Actions);

            // A context that names no portlet UI gets an empty answer, which does not parse.
            Assert.Throws<CRVWException>(() => _client.GetDeniedPortletEventList(Portal("")));
        }

        [Fact]
        public void SecurityStateAnswersForTheContext()
        {
            VWSecurityStateContext context = new VWSecurityStateContext { SessionID = Token, RoleName = "CLERK", OuId = "OU1", ComponentName = "SALES", ActivityName = "Orders", ILBOName = "OrderEntry", LangId = "2" };
            string state = _client.GetSecurityState(context);
            Assert.Equal("CLERK|OU1|SALES|Orders|OrderEntry|2", Attribute(state, "RoleName") + "|" + Attribute(state, "OU") + "|" + Attribute(state, "ComponentName")
                + "|" + Attribute(state, "ActivityName") + "|" + Attribute(state, "ILBOName") + "|" + Attribute(state, "LangId"));
        }

        [Fact]
        public void SendMailReturnsTheGatewaysAnswer()
        {
            string outMTD;
            Assert.True(_client.SendMail("<Mail To=\"a@b\"/>", out outMTD));
            Assert.Equal("true", Attribute(outMTD, "Sent"));
            // The mail document travels as the reply's escaped text, so Value gives it back
            // verbatim rather than as a child element.
            Assert.Equal("<Mail To=\"a@b\"/>", XElement.Parse(outMTD).Value);
        }

        [Fact]
        public void SecurityFaultsBecomeCodedExceptions()
        {
            string outMTD = null;
            CRVWException signIn = Assert.Throws<CRVWException>(() => _client.AuthenticateUser(User, "wrong", ref outMTD));
            // The fault's code and message carry over into ErrorCode and Message.
            Assert.Equal(401L, signIn.ErrorCode);
            Assert.Equal("Invalid user name or password", signIn.Message);

            CRVWException blank = Assert.Throws<CRVWException>(() => _client.GetActivities("", "1", "SALES", ref outMTD));
            // A blank token faults with 440, and a whitespace-only user name with 400, before any
            // lookup.
            Assert.Equal(440L, blank.ErrorCode);
            Assert.Equal(400L, Assert.Throws<CRVWException>(() => _client.UserAssertion(" ")).ErrorCode);

            VWAsyncResult result = Await(cb => _client.AuthenticateUser(User, "wrong", "1", cb, new VWRequestState()));
            // The asynchronous form does not throw; the same coded exception lands on the result,
            // and OutMTD stays null.
            Assert.Equal(401L, Assert.IsType<CRVWException>(result.Exception).ErrorCode);
            Assert.Null(result.ResponseState.OutMTD);
        }

        [Fact]
        public void AnUnreachableGatewayFailsTheCallAndTheAsyncResult()
        {
            string outMTD = null;
            using (Setting("ServerName", Nowhere))
            {
                Assert.ThrowsAny<Exception>(() => _client.AuthenticateUser(User, Password, ref outMTD));
                // An unreachable server fails the synchronous call by throwing, and the
                // asynchronous one through the result's Exception.
                Assert.NotNull(Await(cb => _client.AuthenticateUserDlxMenu(User, Password, "1", cb, new VWRequestState())).Exception);
            }
            using (Setting("ServerName", null))
            {
                CRVWException ex = Assert.Throws<CRVWException>(() => _client.AuthenticateUser(User, Password, ref outMTD));
                // Without the ServerName setting, the client throws a coded exception naming the
                // setting.
                Assert.Contains("ServerName", ex.Message);
            }
            // None of the failed calls wrote to the ref argument.
            Assert.Null(outMTD);
        }

        private static PortalContext Portal(string uiName)
        {
            return new PortalContext { UserName = User, NamespaceId = "NS", UIName = uiName, RoleName = "CLERK", OuId = "OU1", LangId = "2", SessionID = Token };
        }
    }
}
