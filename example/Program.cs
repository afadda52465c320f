// Stands in for the Ramco VirtualWorks runtime for one screen request: it starts the session,
// loads the callout named from the callouts' assembly as the runtime loads the callout it is
// configured with, calls its hook points in the runtime's order, and shows what they gave.
using System;
using System.Collections.Generic;
using System.Reflection;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace cgrvwcustgr_example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Three arguments are needed: the callout's class name, then the control ID and event
            // name passed to the PerformTask hooks; with fewer, the usage line is printed and exit
            // code 1 is returned.
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: dotnet run --project example -- <callout> <controlID> <eventName>");
                return 1;
            }
            SessionManager oSManager = SessionManager.Start();
            // The type name is built as "cgrvwcustgr_." plus the first argument, so an argument of
            // X looks up cgrvwcustgr_.X; GetType returns null when no such type exists.
            Type oCallOutType = Assembly.Load("cgrvwcustgr").GetType("cgrvwcustgr_." + args[0]);
            if (oCallOutType == null)
            {
                Console.WriteLine("No callout named " + args[0] + " in namespace cgrvwcustgr_");
                return 1;
            }
            // The class needs a public parameterless constructor, and the cast throws if it does
            // not implement IIlboCallOut.
            IIlboCallOut oCallOut = (IIlboCallOut)Activator.CreateInstance(oCallOutType);

            // The variable starts as an empty string because ref needs an assigned value. Each
            // PerformTask hook overwrites it through out, so the printed URL comes from the last
            // such hook that ran, or stays empty if the request stops earlier.
            string sTargetURL = "";
            PerformRequest(oCallOut, oSManager, args[1], args[2], ref sTargetURL);

            Console.WriteLine("Target URL: \"" + sTargetURL + "\"");
            // The cast assumes the session's message object is a concrete Message, since only that
            // type exposes the Messages list.
            List<string[]> lMessages = ((Message)oSManager.GetMessageObject()).Messages;
            Console.WriteLine("Messages: " + lMessages.Count);
            foreach (string[] sMessage in lMessages)
            {
                Console.WriteLine("  " + string.Join(" | ", sMessage));
            }
            return 0;
        }

        // Prints the hook's answer; false stops the request, as it stops the runtime's.
        private static bool Answer(string sHook, object oAnswer)
        {
            Console.WriteLine(sHook + ": " + oAnswer);
            // Only a boxed false stops the request. Null, true, or the "done" text all return true
            // and let it continue.
            return !false.Equals(oAnswer);
        }

        private static void PerformRequest(IIlboCallOut oCallOut, ISessionManager ISManager, string sControlID, string sEventName, ref string sTargetURL)
        {
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            IMessage IMsg = ISManager.GetMessageObject();
            // These start as null and go to the hooks by ref, so a hook may replace them and every
            // later hook sees the replacement.
            IContext ISMContext = null;
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            string sEventDetails = "";
            string sServiceName = "";
            // No service is run here, so this stays true unless a hook changes it through ref.
            bool bServiceResult = true;

            if (!Answer("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems)))
                return;
            // The InitializeControls and AddViewInfo hooks return nothing, so they cannot stop the
            // request; "done" is printed in their place.
            oCallOut.InitializeControls_Start(ref htContextItems);
            Answer("InitializeControls_Start", "done");
            oCallOut.InitializeControls_End(ref htContextItems);
            Answer("InitializeControls_End", "done");
            if (!Answer("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems)))
                return;
            oCallOut.AddViewInfo_Start(ref htContextItems);
            Answer("AddViewInfo_Start", "done");
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Answer("AddViewInfo_After_Context", "done");
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Answer("AddViewInfo_End", "done");
            // Short-circuit evaluation means a false from Constructor_After_AddViewInfo skips
            // Constructor_End and every PerformTask hook.
            if (!Answer("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems))
                || !Answer("Constructor_End", oCallOut.Constructor_End(ref htContextItems)))
                return;

            // The hooks run in this order and the chain ends at the first false. Both
            // ExecuteService hooks share sServiceName, which starts empty.
            if (!Answer("PerformTask_Start", oCallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems))
                || !Answer("PerformTask_After_Context", oCallOut.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker))
                || !Answer("PerformTask_Before_ExecuteService", oCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker))
                || !Answer("ExecuteService_Start", oCallOut.ExecuteService_Start(ref sServiceName))
                || !Answer("ExecuteService_End", oCallOut.ExecuteService_End(ref sServiceName))
                || !Answer("PerformTask_After_ExecuteService", oCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)))
                return;
            // This is the last hook, so its answer is printed but cannot stop anything.
            Answer("PerformTask_End", oCallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        }
    }
}
