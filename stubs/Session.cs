// Stand-in for the Ramco VirtualWorks runtime: the session that the runtime starts for a request,
// its session manager, and the message object that collects the errors for the host to show.
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Ramco.VW.RT.Web.Core
{
    public class Message : IMessage
    {
        public readonly List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sErrSeverity)
        {
            Messages.Add(new string[] { sErrNumber, sErrMessage, sMethod, sErrSource, sErrSeverity });
        }
    }

    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }

        // Starts the request's HttpContext with an in-process session that holds a new session manager
        // under "SessionManager", as the runtime does before it calls a callout.
        public static SessionManager Start()
        {
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            HttpSessionStateContainer oSession = new HttpSessionStateContainer(string.Empty, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, oSession);
            SessionManager oSManager = new SessionManager();
            HttpContext.Current.Session["SessionManager"] = oSManager;
            return oSManager;
        }
    }
}
