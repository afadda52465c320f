/*
 * Implements three framework interfaces on one class, where each method returns a fixed default or
 * does nothing. Methods return null, an empty string, true or 1, and leave their ref and context
 * arguments as they came in. Most methods wrap their body in a try block whose catch records a
 * message through FillMessageObject and then rethrows the error wrapped in a new Exception. The
 * PerformTask_ hook methods return false from their catch instead of rethrowing. The asynchronous
 * members at the end have no try block at all. No fields exist, so no state is kept between calls,
 * and the caller decides the order in which the methods run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Security;
using Ramco.VW.RT.State;

using Plf.Ramco.WebCallout.Interface;

namespace cgrvwcustgr_
{
   	/// <summary>
   	/// Holds no fields, so every call is independent and repeating a call gives the same result.
   	/// The IILBO members come first, then the hook methods. Most hooks appear twice, once with a
   	/// generic Dictionary context bag and once with a non-generic Hashtable bag.
   	/// </summary>
   	public class cgrvwcustgrmlladl : IILBO, IContext, IIlboCallOut
    	{
        #region IILBO Members

        /// <summary>
        /// Returns null for every control id, including a null or empty id, so a caller must handle
        /// having no control.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            // The same try/catch shape recurs through the class. The try holds the result, and the
            // catch turns any failure into a recorded message plus a rethrow.
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }
            catch (Exception ex)
            {
                // Records the failure before rethrowing, so the session's message list holds an
                // entry even if a caller further up swallows the exception. The label quotes the
                // id, so a null id shows as two adjacent quotes.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping in a plain Exception keeps the original as InnerException but hides its
                // type. A caller catching a specific exception type will not match this one and
                // must inspect InnerException.
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns an empty string for any link, item name and instance. No lookup happens, so the
        /// value never depends on what SetDataItem was given.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                // An empty string, not null, so callers can call string methods on the result
                // without a null check.
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                // nInstance is appended as a number without quotes, so instance 3 appears as
                // nInstance = 3 in the label.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Accepts a value and stores nothing, so a later GetDataItem for the same link, item and
        /// instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The whole sValue goes into the label, so a long value makes an equally long
                // message entry.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo untouched. The node is passed by reference type, so any change
        /// made here would be seen by the caller.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // OuterXml serialises the whole node and all its children into the label, so a
                // large screen node yields a large message.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so a caller that dereferences the result without
        /// checking will fail.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                IGlobalVariable oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Reports success with an empty target URL for any control, event and details. A caller
        /// that navigates when the URL is non-empty therefore stays on the current page.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned before the method can return. Setting it before
            // the try covers the normal return and keeps it set if the catch path throws.
            sTargetURL = "";

            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                // The label repeats all three inputs but not sTargetURL, which is already fixed to
                // an empty string by this point.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Always reports one instance for any link and item name. A caller looping up to this
        /// count runs its body exactly once.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // The value is 1 rather than 0, so a caller checking for at least one instance
                // takes the non-empty path.
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, so a caller that stops processing on false always continues past this
        /// step.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                // PreProcess1 failures are recorded under code ILBO0011, which its hook methods
                // below also use.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true without reading any input. No state exists for a false result to depend on.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same shape as PreProcess1 and PreProcess2, with its own code ILBO0013 in the catch.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Changes nothing, because the class holds no controls or fields that could be reset.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }

            catch (Exception ex)
            {
                // ILBO0002 is shared with every ResetControls_ hook below, so the message label is
                // what tells the call sites apart.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as received, so the caller sees whatever the node held before the
        /// call.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The label repeats sTabName in quotes and the node's full OuterXml.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes a tab, a task and a node and leaves all three unchanged.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The label carries three values, and the task name makes it distinguishable from
                // the GetScreenData label at code ILBO0016.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every tab name, so no display URL is ever supplied from
        /// here.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Discards the name and value. A later GetContextValue does not reflect what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // Concatenating an object calls its ToString, and a null value becomes an empty
                // string, so a null context value leaves nothing after the equals sign.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a boxed true for every context name, including unknown ones. This differs from
        /// the GetContextValue_ hooks below, which return null.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // The local is typed object, so the bool is boxed. Callers must cast or unbox
                // before using it as a bool.
                object sContextValue = true;
                return sContextValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region IIlboCallOut Hook Point Methods
        /// <summary>
        /// Returns true with the Dictionary bag left as passed. Because the bag is a ref parameter,
        /// a caller would see a replaced bag if one were assigned.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                // This catch rethrows without calling FillMessageObject, so a failure here leaves
                // no entry in the session's message list.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the overload above; it also returns true and rethrows without
        /// recording a message.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves the bag alone, like the other Constructor_ hooks.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                // Same as the other Constructor_ hooks: the error is wrapped and rethrown with
                // nothing recorded.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form, with the same fixed true result as its Dictionary sibling.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true. The caller receives the Dictionary bag back unchanged.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable bag, true result, and a rethrow-only catch.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for the Dictionary bag. Together with the three hooks above it, every
        /// Constructor_ hook in the class reports true.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Last Constructor_ hook, taking the Hashtable bag and returning true.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns nothing and leaves the Dictionary bag untouched, so only the caller's own steps
        /// change control state.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                // The label names InitializeControls rather than this hook. All six
                // InitializeControls_ hooks log the same label and code, ILBO0001.
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the start hook. The try holds no statements, so only an error from the
        /// runtime itself could reach the catch.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                // Same label and code as the Dictionary overload, so the two overloads cannot be
                // told apart from the message alone.
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the Dictionary bag as received and returns nothing.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook above, with identical catch handling.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the caught exception as exx by ref. The body neither reads nor replaces it, so
        /// the caller's exception reaches the next step unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The catch variable is ex, which does not clash with the parameter exx.
                // ex.Message logged here is the hook's own failure, not exx.
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the error hook. exx is left as the caller passed it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the Dictionary bag unchanged. All six ResetControls_ hooks share code ILBO0002
        /// with the ResetControls member.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the ResetControls start hook, doing nothing to the bag.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns nothing. Nothing is changed, because the class has no control state.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook, with the same label and code in its catch.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The exception arrives by ref as exx and is neither read nor replaced.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the error hook above, leaving exx unchanged.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the Dictionary bag unchanged. AddViewInfo_ hooks log under code ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the AddViewInfo start hook.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
                          }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Also receives the session manager and the context by ref, so assigning either would
        /// replace the caller's reference; the body assigns neither.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string,Object>htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form taking the same session manager and context by ref, which it leaves as
        /// received.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same three ref parameters as the After_Context hook. Nothing is read or assigned.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string,Object>htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Hashtable twin of the end hook. Its catch logs the AddViewInfo label with code ILBO0003.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Takes the caught exception as a fourth ref parameter, exx, and leaves it unchanged.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string,Object>htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the AddViewInfo error hook. The catch variable ex does not clash with
        /// parameter exx.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems,  ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every control id. sControlID is a ref parameter that the body does not
        /// reassign.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string,Object>htContextItems, ref string sControlID)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                // The label repeats the id as it is at the time of failure. Because the id is
                // passed by ref, that is the caller's variable.
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin returning null, the same result as the IILBO GetControl member.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null like the start hook, so neither hook supplies a control.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string,Object>htContextItems, ref string sControlID)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook, with a null result.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves exx unchanged, so the exception the caller is handling stays in
        /// place.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the GetControl error hook, also returning null.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                IControl oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The context bag comes last here, after link, item name and instance, unlike the
        /// GetControl_ hooks. Returns an empty string for any input.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                // Code ILBO0005 matches the IILBO GetDataItem catch, so hook and member failures
                // share one code.
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin returning an empty string. The ref link, name and instance are left as
        /// passed.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and does not change nInstance, even though it arrives by ref.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook, with an empty-string result.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the exception last, as exx, and returns an empty string without touching it.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string,Object>htContextItems, ref Exception exx)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the GetDataItem error hook.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 for any link and item, matching the IILBO GetDataItemInstances member.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                // ILBO0006 is the same code as the IILBO member's catch, so both paths record
                // identically coded messages.
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the start hook, returning 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 again, so whichever of these hooks a caller trusts, the count is one.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook with the same fixed count.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 and leaves exx as received.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string,Object>htContextItems, ref Exception exx)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the error hook, again reporting one instance.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                long lReturnValue = 1;
                return lReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sValue arrives by ref, so a hook could rewrite the value before it is stored; this one
        /// leaves it unchanged.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The full sValue appears in quotes, as in the IILBO SetDataItem catch, both under
                // code ILBO0007.
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the start hook, leaving the link, name, instance and value untouched.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves all five ref arguments as passed.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook, with identical catch text and code.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Here the exception parameter is named ex, so the catch must use ex1: C# forbids a catch
        /// variable reusing a parameter name in the same scope.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                // Logs ex1.Message, which is the hook's own failure. The ex handed in by the
                // caller is not written to the message list.
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable twin of the error hook, also logging only its own ex1.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Shares its name with the IILBO GetVariable. The ref modifiers and the extra bag make it
        /// a separate overload, and it also returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                IGlobalVariable oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                // Code ILBO0008 is the same as the IILBO GetVariable catch.
                FillMessageObject("cgrvwcustgrmlladl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form, returning null for any variable name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                IGlobalVariable oReturnValue = null;
                return oReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike most methods here, this hook reports failure by returning false instead of
        /// throwing. A caller gets a result even when the hook breaks.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems)
        {
            // sTargetURL must be set before any return, and the catch also returns. Assigning it
            // first means the false path hands back an empty URL.
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returning false ends the catch without a rethrow, so the error shows only as the
                // recorded message and this false result.
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of the start hook. It gives true and an empty URL on success, and false
        /// and an empty URL on failure.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker,
        /// all by ref, and uses none of them. It still returns true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                // Logs the same PerformTask label as the start hook, so the message does not say
                // which stage failed.
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form carrying the same five ref services. It returns true with an empty URL.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true. A caller that checks this result before running its service goes ahead.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of the hook above, with the same true or false outcome.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult arrives by ref. It is neither read nor reassigned, so the result is true
        /// whatever the service returned.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                // On failure this returns false with the URL already set to an empty string.
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of the After_ExecuteService hook, ignoring bServiceResult the same way.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The last stage hook with a service result. It returns true and an empty URL without
        /// reading any argument.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook, identical apart from the bag type.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Named ex, the incoming exception forces the catch variable to be ex1. It returns true
        /// even though it is called with an exception.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex1)
            {
                // Records ex1, the hook's own failure, not the ex passed in.
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of the PerformTask error hook, returning true and an empty URL.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                bool bReturnValue = true;
                return bReturnValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// Leaves the tab name, node and bag as they came. The node itself is passed by ref, so the
        /// caller's reference could be replaced here.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // Code ILBO0010 matches the IILBO UpdateScreenData catch, with the node's OuterXml
                // in the label.
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Hashtable twin of the start hook, changing nothing.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Same parameters as the start hook, so it can see and rewrite the tab name and node; it
        /// leaves both unchanged.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Hashtable form of the hook above.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Leaves the node as received, so the screen data the caller holds is what it passed in.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Hashtable twin of the end hook.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming exception is ex, so the catch uses ex1. Nothing is read from ex.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable form of the UpdateScreenData error hook.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true, matching the IILBO PreProcess1 member.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                // PreProcess1 hooks log under ILBO0011 with the same label as the IILBO member
                // minus its prefix.
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form, returning true.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, so a caller gating on this result continues.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true even though an exception is being handled. Whether the caller treats true
        /// as recovered is decided by the caller.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable form of the PreProcess1 error hook.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true. PreProcess2 hooks record failures under ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the start hook.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for the Dictionary bag and leaves the bag unchanged.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the hook above, returning true.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, like every other PreProcess2 hook.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives ex and returns true; the catch uses ex1 so the names do not clash.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable form of the PreProcess2 error hook.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcess2Val = true;
                return bPreProcess2Val;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true. PreProcess3 hooks record failures under ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the start hook.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves the Dictionary bag as passed.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the hook above.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcessValue = true;
                return bPreProcessValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true with the Dictionary bag untouched.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true without reading ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable form of the PreProcess3 error hook.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bPreProcess3Val = true;
                return bPreProcess3Val;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns null for every name, while the IILBO GetContextValue returns true. A caller that
        /// uses this hook's result sees no value.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex)
            {
                // Code ILBO0014 matches the IILBO GetContextValue catch.
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin returning null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null, the same as the start hook.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves ex as passed; the catch reports ex1.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable twin of the GetContextValue error hook.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                object sContextValue = null;
                return sContextValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Both the name and the value arrive by ref, so either could be rewritten before the
        /// caller stores them; neither is.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                // The value is appended without quotes, unlike the name, so a string value of abc
                // shows as sContextValue = abc.
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the start hook.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the name, value and bag unchanged.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the end hook.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The exception arrives as ex and is left as is; the catch logs ex1.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable form of the SetContextValue error hook.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Leaves the node unchanged. GetScreenData_ hooks use ILBO0016, shared with the IILBO
        /// GetScreenData.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the start hook.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the tab name and node unchanged for the caller.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the end hook.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives ex and leaves it; the catch logs its own ex1.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable twin of the GetScreenData error hook.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Takes no context bag, so this hook has a single overload rather than a Dictionary and
        /// Hashtable pair.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
               }

            catch (Exception ex)
            {
                // ILBO0017 is the same code used by the IILBO GetTaskData catch.
                FillMessageObject("cgrvwcustgrmlladl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the tab name, task name and node as passed.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
              }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The error form takes ex by ref and leaves it unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns an empty string for any tab. It has no bag and a single overload.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                // ILBO0018 matches the IILBO GetDisplayURL catch.
                FillMessageObject("cgrvwcustgrmlladl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string, as the start hook does.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string and leaves ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                string sReturnValue = "";
                return sReturnValue;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true for any service name. It records failures under ILBO0019, which no IILBO
        /// member in this class uses.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, so a caller that gates on this result treats every service as finished.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex)
            {
                FillMessageObject("cgrvwcustgrmlladl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true even while an exception is being handled. The catch variable is ex1 because
        /// the parameter is named ex.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                bool bExecflag = true;
                return bExecflag;
            }

            catch (Exception ex1)
            {
                FillMessageObject("cgrvwcustgrmlladl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Every catch that records an error funnels through here. It adds one entry to the message
        /// object held by the current session's manager.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure in this lookup is swallowed, so recording a message can never replace
            // the exception the calling catch is about to rethrow.
            try
            {
                // Reads the manager from the session entry named SessionManager. A missing entry
                // gives null and the next line then throws, which the empty catch absorbs.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // Passes the code, the text and the method label, followed by an empty string and
                // the literal 5, in the order the message object's AddMessage takes them.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }

            catch (Exception)
            {
            }
        }

        #endregion

        #region IIlboCallOut Members

        /// <summary>
        /// The asynchronous members take only the Dictionary bag and have no try block. Each
        /// returns true at once, and any failure would come from the caller.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading the callback, the request state or the bag.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems)
        {
            return true;

        }

        /// <summary>
        /// Returns true without reading the async result.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Receives the full set of services and the service result by ref. It reads none of them
        /// and returns true.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string,Object>htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true and leaves every ref argument unchanged.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true, so a caller gating its service call on this result proceeds.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// bServiceResult is ignored, so the result is true whether or not the service succeeded.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true with ex unchanged, and nothing is recorded through FillMessageObject.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true and reads none of its seven arguments.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true and records nothing, unlike the synchronous error hooks.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Takes no bag and returns true for any callback and request state.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }


        /// <summary>
        /// The async result is passed by ref and is left as the caller gave it.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Returns true and leaves ex unchanged.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading either ref argument.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading bServiceResult or any of the services it receives.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,Object>htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
        #endregion
    }
}
