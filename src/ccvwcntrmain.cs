/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces as a set of hook methods around
 * screen operations. Most operations have a plain method plus _Start, _End and _ErrHdlr variants,
 * and often extra phases such as _After_Context. These usually come in pairs, one taking a
 * Dictionary<string, object> and one a Hashtable, with the same body. Apart from
 * FillMessageObject, every method either does nothing or returns a fixed value such as true, null,
 * an empty string or 1. Most catches send a method label, an ILBO error code and the exception
 * text to FillMessageObject, which adds them to the message object of the session's
 * ISessionManager.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Collections;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

namespace ViewControl
{
	/// <summary>
	/// The class declares no fields and no constructor body, so an instance carries no state from
	/// one call to the next. The only state any method reaches is the "SessionManager" entry of the
	/// current HTTP session, read in FillMessageObject. Apart from the out parameter sTargetURL, no
	/// method assigns any of its parameters. The many ref parameters therefore come back to the
	/// caller exactly as they were passed in.
	/// </summary>
	public class ccvwcntrmain : IILBO, IContext, IIlboCallOut
	{
		#region IContext Methods (GetContextValue() & SetContextValue())
		
		/// <summary>
		/// Returns the boxed Boolean true for every context name, including null or an unknown
		/// name. The result is never a string, so a caller casting it to string gets an
		/// InvalidCastException. Only a cast to bool or a test against true succeeds.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			// The try holds only a constant return, so the catch cannot run as the code stands. If
			// work is added here, a failure is recorded under ILBO0014 and then rethrown wrapped.
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				// The plain interface methods label their messages with the prefix "ep_ui_prf : ",
				// while every hook variant uses "ccvwcntrmain : ". The same error code therefore
				// appears with two different labels depending on which kind of method raised it.
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				// Wrapping in a new System.Exception keeps the original as InnerException, along
				// with its stack trace. A caller that catches a specific exception type, such as
				// XmlException, will no longer match on the outer exception.
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns null for every name. The Hashtable overload below has an identical body, and
		/// most hooks in this class come in such pairs. A change to one overload must be copied to
		/// its twin, or the two kinds of context collection will behave differently.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
                return null;
			}
			catch (Exception exx)
			{
				// The label says GetContextValue, not GetContextValue_Start. Messages from the
				// Start, End and ErrHdlr hooks of this family therefore read the same, and only
				// the code ILBO0014 and the parameter text appear in them.
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// This is the Hashtable twin of the overload above and also returns null for any name. The
		/// two are told apart only by the type of the ref collection argument.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
                return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns null for every name, matching the Start hook. It differs from the
		/// plain GetContextValue, which returns true.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the End hook above; it also returns null.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the failing exception by ref as ex, but its own catch binds a separate exx. A
		/// failure inside this handler is what gets recorded and rethrown, while the incoming ex is
		/// left as it was passed.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the error hook above. Both return null and both leave the ref
		/// exception untouched.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Stores nothing, whatever the name or value. A later GetContextValue therefore still
		/// returns true, not the value set here.
		/// </summary>
		public void SetContextValue(string sContextName, System.Object sContextValue)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// Concatenating sContextValue calls its ToString. A null value adds nothing to the
				// label rather than throwing. For example, name "A" with value 5 gives the label
				// ep_ui_prf : SetContextValue(sContextName = "A", sContextValue = 5).
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the name and value by ref. Assigning either here would change the caller's
		/// variables, but the body leaves both as they are.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// Records under ILBO0015, the code shared by every SetContextValue variant. The
				// label names SetContextValue rather than this phase.
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of SetContextValue_Start with the same empty body.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing; its catch follows the same record-and-rethrow pattern under
		/// ILBO0015.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of SetContextValue_End.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook for SetContextValue. The incoming exception arrives as ex, and the catch uses
		/// exx, so the names do not clash.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the error hook above.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref System.Object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		
		#region IILBO Method Templates
		/// <summary>
		/// Leaves nodeScreenInfo unchanged. Because XmlNode is a reference type, edits to the node
		/// made here would reach the caller even without ref; only reassigning the parameter would
		/// not.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// If nodeScreenInfo is null, reading OuterXml here throws a NullReferenceException
				// inside the catch. FillMessageObject is then not called, and that new exception
				// leaves the method in place of the original one.
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Here nodeScreenInfo is passed by ref. Assigning a new node would replace the caller's
		/// variable itself, not just edit the node it points to.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// The full OuterXml of the node is embedded in the label. A large screen node
				// therefore produces a long message text.
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetScreenData_Start.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing; failures would be recorded under ILBO0016 like the other
		/// GetScreenData variants.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetScreenData_End.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook for GetScreenData. It receives the exception as ex and records only a failure
		/// raised inside itself.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the error hook above.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Does nothing with the tab, task or node. The GetTaskData hooks below take no context
		/// collection, so each phase exists once rather than as a Dictionary/Hashtable pair.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// For example, with tab "T1" and task "K1" the label reads ep_ui_prf :
				// GetTaskData(sTabName = "T1", sTaskName = "K1",  nodeScreenInfo = "..." ), with
				// two spaces before nodeScreenInfo.
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the tab, task and node all by ref, so reassigning any of them here would change
		/// the caller's variables.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing; any failure would be recorded under ILBO0017.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook for GetTaskData with the exception as ex. The catch variable exx does not
		/// clash with it.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns an empty string for every tab name, including null.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook also returns an empty string, whatever sTabName holds.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns an empty string, so the plain method and every hook in this family agree on the
		/// result.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook that returns an empty string for any exception passed in ex.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		
		/// <summary>
		/// The ExecuteService hooks take only the service name by ref and share error code
		/// ILBO0019. This Start hook returns true for every name.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			
			try
			{
                return true;
			}
			catch (Exception exx)
			{
				// The label quotes the service name. For example, a service "S1" gives
				// ccvwcntrmain : ExecuteService(sServiceName = "S1").
				FillMessageObject("ccvwcntrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns true for any service name.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any exception passed in ex; only a failure raised inside this handler
		/// would reach the catch.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		
		#region Constructor methods
		
		/// <summary>
		/// The constructor hooks return true. Unlike the other families, their catches rethrow
		/// without calling FillMessageObject, so a failure here adds nothing to the session's
		/// message object.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				// The rethrow still wraps the original, keeping it as InnerException.
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of Constructor_Start.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any context items. Its catch, like the other constructor hooks, records
		/// no message before rethrowing.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of Constructor_After_AddViewInfo.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true; the context items are received by ref but not reassigned.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of Constructor_After_InitializeControls.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any context items; its catch only rethrows.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of Constructor_End.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		
		#region IILBO.InitializeControls(), IILBO.ResetControls() and IILBO.AddViewInfo()
		
        /// <summary>
        /// Does nothing with the context items. Any failure added here would be recorded under
        /// ILBO0001, the code used by all InitializeControls hooks.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Hashtable twin of InitializeControls_Start.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
	    /// <summary>
	    /// The End hook leaves the context items as passed.
	    /// </summary>
	    public void InitializeControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Hashtable twin of InitializeControls_End.
		/// </summary>
		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The parameter is already named exx, and C# forbids a catch variable with the same name
		/// in that scope. The catch therefore binds exx1, and it is exx1, not the incoming exx,
		/// that is recorded and rethrown.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the error hook above; it also uses exx1 to avoid the name clash.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : InitializeControls()", "ILBO0001", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		
		#endregion
		
		#region Reset methods

		/// <summary>
		/// Resets nothing. Any failure added here would be recorded under ILBO0002 with the
		/// ep_ui_prf label.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook leaves the context items untouched.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Hashtable twin of ResetControls_Start.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing; its failures would share code ILBO0002.
		/// </summary>
		public void ResetControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of ResetControls_End.
		/// </summary>
		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The catch uses exx1 because exx names the incoming exception parameter.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the ResetControls error hook.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : ResetControls()", "ILBO0002", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		#endregion

		 
        /// <summary>
        /// Does nothing with the context items. The AddViewInfo family records failures under
        /// ILBO0003 with the label ccvwcntrmain : AddViewInfo(), which carries no parameter values.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Hashtable twin of AddViewInfo_Start.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Also receives the session manager and session context by ref. Assigning either here
		/// would replace the caller's reference, but the body leaves both unchanged.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of AddViewInfo_After_Context.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook takes the same session manager and context by ref and does nothing with
		/// them.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of AddViewInfo_End.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The incoming exception is named exx, so the catch binds exx1 and records that instead.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the AddViewInfo error hook.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : AddViewInfo()", "ILBO0003", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		
		#region IControl templates
		
		/// <summary>
		/// Returns null for every control ID, known or not. A found control and a missing one look
		/// the same to the caller.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				// The control ID is quoted in the label. For example, "btn1" gives ep_ui_prf :
				// GetControl(sControlID = "btn1").
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// The GetControl hooks take the context items first and the control ID second, the reverse
		/// of most other hooks. This one returns null.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.String sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Hashtable twin of GetControl_Start; it returns null.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref System.String sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns null for any ID.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.String sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetControl_End.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref System.String sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns null for any incoming exception. The catch uses exx1 because exx is a parameter
		/// name.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.String sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the GetControl error hook.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.String sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		
		#endregion
		
		#region IData
		/// <summary>
		/// Returns an empty string for every link, item name and instance number. A missing item
		/// cannot be told apart from an empty one.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				// The long nInstance is appended in decimal without quotes. For example, link "L",
				// item "I" and instance 3 give GetDataItem(sLinkID = "L", sDataItemName = "I",
				// nInstance = 3).
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the link, item and instance by ref and returns an empty string without changing
		/// them.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetDataItem_Start.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook also returns an empty string, so every path of this family yields "".
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetDataItem_End.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns an empty string for any exception. The catch binds exx1 because exx is taken by
		/// the parameter.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the GetDataItem error hook.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Reports a count of 1 for any link and item, including names that do not exist. An
		/// instance loop based on it therefore covers exactly one instance.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook also returns 1, matching the plain method.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetDataItemInstances_Start.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns 1 for any link and item.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of GetDataItemInstances_End.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns 1 even for an incoming exception; the catch uses exx1 to avoid the parameter
		/// name.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the GetDataItemInstances error hook.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch (Exception exx1)
			{
				FillMessageObject("ccvwcntrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx1.Message);
				throw new Exception(exx1.Message, exx1);
			}
		}
		
		/// <summary>
		/// Stores nothing, so a following GetDataItem for the same link, item and instance still
		/// returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			}
			catch (Exception exx)
			{
				// sValue is wrapped in quotes without escaping. A value that itself contains a
				// double quote makes the boundaries in the label ambiguous.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the link, item, instance and value by ref and changes none of them.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of SetDataItem_Start.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing; failures share code ILBO0007.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of SetDataItem_End.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook with the exception as ex. Its own catch binds exx, so there is no name clash.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the SetDataItem error hook.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		#region IGlobalVariable Method Templates and related
		/// <summary>
		/// Returns null for every variable name.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// This overload shares the name GetVariable and is chosen by its ref parameters and
		/// collection type rather than a suffix. Like the plain method, it returns null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the ref GetVariable overload; it returns null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		#region PerformTask templates
		/// <summary>
		/// Returns true with an empty target URL for any control, event and details. Its catch
		/// rethrows, unlike the PerformTask hooks below, which return false.
		/// </summary>
		public bool PerformTask(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL)
		{
			// An out parameter must be assigned before the method returns. Setting it first covers
			// the return in the try.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				// The event details are embedded quoted in the label. For example, control "c",
				// event "click" and details "d" give ep_ui_prf : PerformTask(sControlID = "c",
				// sEventName = "click", sEventDetails = "d").
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The PerformTask hooks take the control, event and details by value, not by ref. A hook
		/// cannot change them for the caller, only sTargetURL and the ref arguments.
		/// </summary>
		public bool PerformTask_Start(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			// Assigning sTargetURL before the try lets the catch's return false compile as well.
			// Without it, that path would leave the out parameter unassigned.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				// After recording, this hook swallows the failure and returns false with
				// sTargetURL empty. The caller sees a false result instead of an exception.
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of PerformTask_Start, with the same record-and-return-false catch.
		/// </summary>
		public bool PerformTask_Start(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Receives the session context, session manager, message object, screen launcher and data
		/// broker by ref. Reassigning any of them would replace the caller's references, but none
		/// is touched here.
		/// </summary>
		public bool PerformTask_After_Context(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of PerformTask_After_Context.
		/// </summary>
		public bool PerformTask_After_Context(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Takes the same by-ref objects as the After_Context hook and returns true, with
		/// sTargetURL empty.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of PerformTask_Before_ExecuteService.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Also receives the service outcome bServiceResult by ref, so assigning it here would
		/// change the caller's value. The hook returns true with an empty target URL.
		/// </summary>
		public bool PerformTask_After_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of PerformTask_After_ExecuteService.
		/// </summary>
		public bool PerformTask_After_ExecuteService(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// The End hook returns true with sTargetURL empty. On a failure inside it, the result is
		/// false.
		/// </summary>
		public bool PerformTask_End(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of PerformTask_End.
		/// </summary>
		public bool PerformTask_End(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Returns true for any exception passed in ex. Only a failure raised inside the handler
		/// makes it return false.
		/// </summary>
		public bool PerformTask_ErrHdlr(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Hashtable twin of the PerformTask error hook.
		/// </summary>
		public bool PerformTask_ErrHdlr(System.String sControlID, System.String sEventName, System.String sEventDetails, out System.String sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
				return false;
			}
		}
		
		#endregion
		
		#region IIlbo Methods
		
		/// <summary>
		/// Does nothing with the tab or node. The label's nodeScreenInfo part has no space after
		/// the equals sign, unlike GetScreenData.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Receives the node by ref; the body neither edits nor replaces it.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of UpdateScreenData_Start.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Shares the UpdateScreenData label and code ILBO0010 with the other hooks of this family.
		/// Messages from it cannot be told apart from theirs.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of UpdateScreenData_Inside_SelectCase_TabName.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook does nothing. A null node would make the catch's OuterXml read throw before
		/// anything is recorded.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of UpdateScreenData_End.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Error hook with the exception as ex; it records only failures raised inside itself.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the UpdateScreenData error hook.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		#region PreProcess*() methods
		/// <summary>
		/// Returns true. Each PreProcess method has its own code: ILBO0011, ILBO0012 and ILBO0013
		/// for PreProcess1, 2 and 3.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook returns true for any context items.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess1_Start.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true, so the plain method and every hook of PreProcess1 give the same result.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess1_End.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any incoming exception.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the PreProcess1 error hook.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Returns true. Unlike PreProcess1, the PreProcess2 family has an extra
		/// After_ExecuteService phase.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook returns true for any context items.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess2_Start.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// This hook's catch records the label "PreProcess2()" with code ILBO0012.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			// Returns true. The Hashtable overload below has the same body and catch.
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess2_After_ExecuteService.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns true.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess2_End.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any incoming exception in ex.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of the PreProcess2 error hook.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		
		/// <summary>
		/// Returns true; it has the same set of phases as PreProcess2.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The Start hook returns true for any context items.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess3_Start.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// This hook's catch records the label "PreProcess3()" with code ILBO0013.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			// Returns true; the Hashtable overload below matches it.
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess3_After_ExecuteService.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// The End hook returns true.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Hashtable twin of PreProcess3_End.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		/// <summary>
		/// Returns true for any incoming exception in ex.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Hashtable twin of the PreProcess3 error hook.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ccvwcntrmain : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		#endregion
		
		#region BeginPerformTask(), EndPerformTask()
		/// <summary>
		/// The asynchronous Begin/End hooks have no try/catch and no Hashtable twins. Nothing from
		/// them is recorded through FillMessageObject, and any exception added here would leave
		/// unwrapped. Each returns true.
		/// </summary>
		public bool BeginPerformTask_Start(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems)         
		{
		      return true;
		}

		/// <summary>
		/// Takes the same callback, request state and context items as BeginPerformTask_Start and
		/// returns true.
		/// </summary>
		public bool BeginPerformTask_End(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems)         
		{		 
		      return true;
		}
				
		/// <summary>
		/// Receives only the IAsyncResult, with no context items, and returns true.
		/// </summary>
		public bool EndPerformTask_Start(IAsyncResult ar)           
		{
		       return true;
		}

        /// <summary>
        /// Takes the same by-ref session, message, launcher and broker objects as the synchronous
        /// PerformTask_End, plus bServiceResult. It returns true.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)      
		{      
              
                return true;
		}

        /// <summary>
        /// Returns true; the by-ref objects are passed through unchanged.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }
        
        /// <summary>
        /// Returns true without touching the request state or the by-ref objects.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Receives bServiceResult by ref alongside the async result and returns true.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any exception passed in ex. With no try, any failure raised here would
        /// reach the caller as is.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true; the by-ref objects stay as passed.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any exception passed in ex.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }
		#endregion
		
		#region BeginExecuteService(), EndExecuteService()
		/// <summary>
		/// Takes only the callback and request state and returns true.
		/// </summary>
		public bool BeginExecuteService_Start(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			return true;
		}

		/// <summary>
		/// Receives the async result by ref, so reassigning it here would change the caller's
		/// variable. The method returns true.
		/// </summary>
		public  bool  EndExecuteService_End(ref IAsyncResult ar)
		{
			return true;
		}

		/// <summary>
		/// Returns true for any exception passed in ex.
		/// </summary>
		public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState, ref Exception ex)
		{
			return true;
		}

        /// <summary>
        /// Returns true; ar and ex are both by ref and both left unchanged.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Takes the same by-ref objects and bServiceResult as the synchronous After_ExecuteService
        /// hook and returns true.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

		#endregion

        #region IIlboCallOut Members

        /// <summary>
        /// Shared sink for almost every catch in this class. It is called with a method label, an
        /// ILBO error code and the exception message, and adds one message to the session's message
        /// object.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The catch swallows every exception. When this method is called from another catch, a
            // logging failure never replaces the exception being handled, and the caller's own
            // rethrow or return false still runs.
            try
            {
                // This line throws when HttpContext.Current or its Session is null, and throws an
                // InvalidCastException when the entry is not an ISessionManager. A missing entry
                // casts to null, and the next line then throws instead. Each of these cases is
                // swallowed below.
                ISessionManager smgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage imsgObj = smgr.GetMessageObject();
                // The arguments go in a different order from this method's own: number, message,
                // method label, then string.Empty and "5" on every call. For example, a
                // GetDataItem hook failing with "X" adds ("ILBO0005", "X", "ccvwcntrmain :
                // GetDataItem(...)", "", "5").
                imsgObj.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {

            }

        }

        #endregion
	}
}
