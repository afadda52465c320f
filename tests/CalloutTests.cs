/*
 * Tests that each named callout, created by reflection from the cgrvwcustgr assembly, answers
 * every hook of the runtime's callout interfaces with the values that let the host carry on: true
 * from the bool hooks, empty strings, null controls and variables, and an instance count of 1.
 * Every test instance starts a new HttpContext and session through SessionManager.Start, and xUnit
 * builds a new instance for each case, so the message list checked at the end of each test holds
 * only what that case added. The callout is also cast to IILBO and IContext, so it must implement
 * both. FillMessageObject is reached through dynamic and must add one message while an HttpContext
 * exists and none once it is gone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace cgrvwcustgr_tests
{
    // Each test runs for the five callouts, loaded by name and called through the runtime's
    // interfaces, with the session started as the runtime starts it.
    public class CalloutTests
    {
        /// <summary>
        /// Each theory runs once per name, so every test method gives five cases; a new callout is
        /// covered by adding its class name here, which Load turns into "cgrvwcustgr_." plus the
        /// name.
        /// </summary>
        public static readonly TheoryData<string> Callouts = new TheoryData<string>
        {
            "cgrvwcustgrmain", "cgrvwcustgrent", "cgrvwcustgrmdladl", "cgrvwcustgrmlladl", "cgrvwcustgrprmadl"
        };

        /// <summary>
        /// Runs before the constructor, which reads its message object; the session is keyed
        /// "SessionManager" as the callouts expect to find it.
        /// </summary>
        private readonly SessionManager oSManager = SessionManager.Start();
        /// <summary>
        /// Passed by ref to every hook, so a callout could replace the dictionary; the tests never
        /// check its contents.
        /// </summary>
        private Dictionary<string, object> htContextItems = new Dictionary<string, object>();
        private ISessionManager ISManager;
        private IMessage IMsg;
        /// <summary>
        /// Null context, launcher and broker are passed on purpose: the hooks must still return
        /// true with nothing behind these refs.
        /// </summary>
        private IContext ISMContext = null;
        private IScreenObjectLauncher IHandler = null;
        private IDataBroker IDBroker = null;

        /// <summary>
        /// IMsg becomes the same Message object that the Messages property reads, so anything a
        /// hook adds through the session shows up there.
        /// </summary>
        public CalloutTests()
        {
            ISManager = oSManager;
            IMsg = oSManager.GetMessageObject();
        }

        private List<string[]> Messages
        {
            // Casts back to the stub Message; if a hook replaced IMsg by ref with another
            // IMessage, this throws InvalidCastException.
            get { return ((Message)IMsg).Messages; }
        }

        private static IIlboCallOut Load(string sCallout)
        {
            // GetType with throwOnError true makes a wrong name fail with TypeLoadException
            // instead of a null cast, and Activator needs a public parameterless constructor;
            // "cgrvwcustgrent" resolves to "cgrvwcustgr_.cgrvwcustgrent".
            return (IIlboCallOut)Activator.CreateInstance(Assembly.Load("cgrvwcustgr").GetType("cgrvwcustgr_." + sCallout, true));
        }

        [Theory, MemberData(nameof(Callouts))]
        public void ScreenConstructionLetsTheHostGoOn(string sCallout)
        {
            IIlboCallOut oCallOut = Load(sCallout);
            // Each bool construction hook must return true, and all share the one dictionary
            // across the sequence.
            Assert.True(oCallOut.Constructor_Start(ref htContextItems));
            oCallOut.InitializeControls_Start(ref htContextItems);
            oCallOut.InitializeControls_End(ref htContextItems);
            Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            oCallOut.AddViewInfo_Start(ref htContextItems);
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(oCallOut.Constructor_End(ref htContextItems));
            oCallOut.ResetControls_Start(ref htContextItems);
            oCallOut.ResetControls_End(ref htContextItems);
            Assert.Same(oSManager, ISManager);
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void DataItemHooksLeaveTheDataToTheRuntime(string sCallout)
        {
            IIlboCallOut oCallOut = Load(sCallout);
            // Sample values only; the empty link ID stands for the screen's own data.
            string sControlID = "btnSave", sLinkID = "", sDataItemName = "customergroup", sValue = "CG01", sVariable = "OUInstance";
            long nInstance = 1;
            Assert.Null(oCallOut.GetControl_Start(ref htContextItems, ref sControlID));
            // An empty string, not null, is required: Assert.Equal("", null) fails.
            Assert.Equal("", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            // The long literal makes Assert.Equal compare two longs rather than int against long.
            Assert.Equal(1L, oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Assert.Null(oCallOut.GetVariable(ref sVariable, ref htContextItems));
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void TaskHooksLetTheTaskGoOnWithNoTargetURL(string sCallout)
        {
            IIlboCallOut oCallOut = Load(sCallout);
            string[] sTargetURLs = new string[6];
            string sServiceName = "";
            bool bServiceResult = true;
            // The error handler gets a real exception and must still return true, letting the task
            // go on.
            Exception ex = new Exception("service failed");
            Assert.True(oCallOut.PerformTask_Start("btnSave", "click", "", out sTargetURLs[0], ref htContextItems));
            Assert.True(oCallOut.PerformTask_After_Context("btnSave", "click", "", out sTargetURLs[1], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oCallOut.PerformTask_Before_ExecuteService("btnSave", "click", "", out sTargetURLs[2], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oCallOut.ExecuteService_Start(ref sServiceName));
            Assert.True(oCallOut.ExecuteService_End(ref sServiceName));
            Assert.True(oCallOut.PerformTask_After_ExecuteService("btnSave", "click", "", out sTargetURLs[3], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oCallOut.PerformTask_End("btnSave", "click", "", out sTargetURLs[4], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oCallOut.PreProcess1_Start(ref htContextItems));
            Assert.True(oCallOut.PreProcess2_Start(ref htContextItems));
            Assert.True(oCallOut.PreProcess3_Start(ref htContextItems));
            Assert.True(oCallOut.PerformTask_ErrHdlr("btnSave", "click", "", out sTargetURLs[5], ref htContextItems, ref ex));
            Assert.All(sTargetURLs, sTargetURL => Assert.Equal("", sTargetURL));
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void AsyncTaskHooksLetTheTaskGoOn(string sCallout)
        {
            IIlboCallOut oCallOut = Load(sCallout);
            VWRequestState reqState = new VWRequestState();
            // EndExecuteService_End may replace this by ref, and EndPerformTask_Start then
            // receives whatever it left.
            IAsyncResult ar = null;
            bool bServiceResult = true;
            // A null callback is passed; the hooks must not call it.
            Assert.True(oCallOut.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Assert.True(oCallOut.BeginPerformTask_End(null, reqState, ref htContextItems));
            Assert.True(oCallOut.BeginExecuteService_Start(null, reqState));
            Assert.True(oCallOut.EndExecuteService_End(ref ar));
            Assert.True(oCallOut.EndPerformTask_Start(ar));
            Assert.True(oCallOut.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void ScreenDataAndContextHooksReturn(string sCallout)
        {
            IIlboCallOut oCallOut = Load(sCallout);
            string sTabName = "";
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Assert.Equal("", oCallOut.GetDisplayURL_Start(ref sTabName));
            // Throws InvalidCastException if the callout does not implement IContext.
            IContext oContext = (IContext)oCallOut;
            // With an object argument this compares the boxed result against boxed true, so a
            // string "true" or 1 fails.
            Assert.Equal(true, oContext.GetContextValue("OUInstance"));
            // Only checks that setting does not throw; the value is not read back.
            oContext.SetContextValue("OUInstance", 1);
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void PlainILBOCallsAnswerAsTheRuntimeExpects(string sCallout)
        {
            // The callout must also implement the plain ILBO calls, with the same answers the
            // hooks give.
            IILBO oIlbo = (IILBO)Load(sCallout);
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            string sTargetURL;
            Assert.Null(oIlbo.GetControl("btnSave"));
            Assert.Equal("", oIlbo.GetDataItem("", "customergroup", 1));
            oIlbo.SetDataItem("", "customergroup", 1, "CG01");
            Assert.Equal(1L, oIlbo.GetDataItemInstances("", "customergroup"));
            Assert.Null(oIlbo.GetVariable("OUInstance"));
            Assert.True(oIlbo.PerformTask("btnSave", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            oIlbo.UpdateScreenData("", nodeScreenInfo);
            oIlbo.GetScreenData("", nodeScreenInfo);
            oIlbo.GetTaskData("", "save", nodeScreenInfo);
            Assert.Equal("", oIlbo.GetDisplayURL(""));
            oIlbo.ResetControls();
            Assert.True(oIlbo.PreProcess1());
            Assert.True(oIlbo.PreProcess2());
            Assert.True(oIlbo.PreProcess3());
            Assert.Empty(Messages);
        }

        [Theory, MemberData(nameof(Callouts))]
        public void FillMessageObjectReportsTheErrorToTheSession(string sCallout)
        {
            // dynamic because FillMessageObject is on no interface; a missing or non-public method
            // fails with RuntimeBinderException.
            dynamic oCallOut = Load(sCallout);
            oCallOut.FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", "Task failed");
            // Arguments go in as method, number, text, and the stored row comes out in AddMessage
            // order: number, text, method, an empty source and severity "5".
            Assert.Equal(new string[] { "ILBO0009", "Task failed", "ep_ui_prf : PerformTask()", "", "5" }, Assert.Single(Messages));

            // With no HttpContext the second call must neither throw nor add; Messages still reads
            // the list captured through IMsg, so the count stays at one.
            HttpContext.Current = null;
            oCallOut.FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", "Task failed");
            Assert.Single(Messages);
        }
    }
}
