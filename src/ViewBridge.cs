/*
 * Implements IILBO, IContext and IIlboCallOut with members that do no work of their own: getters
 * hand back fixed values (null, an empty string, 1 or true), setters and lifecycle hooks run empty
 * bodies, and no fields are kept. The hook names mark stages of an operation, such as _Start,
 * _After_Context, _Before_ExecuteService, _After_ExecuteService, _End and _ErrHdlr, and most hooks
 * exist twice, once taking the context items as a generic Dictionary and once as a Hashtable. When
 * code in a try block fails, most members pass a method description and an ILBO error code to
 * FillMessageObject, which adds them to the message object of the session's "SessionManager"
 * entry, and then rethrow the error wrapped in a new Exception. The PerformTask hooks instead log
 * and return false, the Constructor hooks rethrow without logging, and the IIlboCallOut members
 * have no try block at all. The HTTP session entry is the only state any member reads.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;

namespace ViewControl
{
	/// <summary>
	/// The class holds no fields, so every member works only from its arguments and, on failure,
	/// from the current HTTP session; nothing set in one call is visible to a later call. Because
	/// the Dictionary and Hashtable overloads of each hook have identical bodies, any behaviour
	/// added to one must be mirrored in the other, since overload resolution picks the overload by
	/// the collection type the caller passes.
	/// </summary>
	public class ViewBridge : IILBO, IContext, IIlboCallOut	
	{
		#region IILBO Members

		/// <summary>
		/// Returns null for every control ID, so any caller that goes on to use the returned
		/// IControl has to check for null first. Failures are reported under code ILBO0004 with the
		/// "ep_ui_prf" prefix, unlike the GetControl_* hooks further down, which use the "viewcc"
		/// prefix.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			// The try block wraps even a bare return, so any lookup added here inherits the
			// log-then-rethrow handling below without further changes.
			try
			{
				return null;
			}
			catch(Exception exx )
			{
				// The method text embeds the argument in quotes. For example, sControlID "btnSave"
				// is recorded as ep_ui_prf : GetControl(sControlID = "btnSave"). A null ID
				// concatenates as an empty string, giving sControlID = "". FillMessageObject
				// swallows its own failures, so the rethrow on the next line still runs when no
				// session is available.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \""+sControlID+"\")" , "ILBO0004",exx.Message.ToString());
                // Wrapping keeps the original message text and stores the caught exception as
                // InnerException, but the outer type is plain Exception. Upstream code that
                // catches a specific exception type therefore has to inspect InnerException to
                // find it.
                throw new Exception(exx.Message.ToString(), exx);
			}		
		}

		/// <summary>
		/// Yields an empty string for every link ID, item name and instance number. Callers cannot
		/// tell a missing item from an item whose value is empty.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName, long nInstance )
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				// The long instance number is written unquoted while the two strings are quoted.
				// For example, ("L1", "qty", 2) becomes ep_ui_prf : GetDataItem(sLinkID = "L1",
				// sDataItemName = "qty", nInstance = 2) under code ILBO0005.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\", nInstance = "+nInstance+")" , "ILBO0005",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}

		/// <summary>
		/// The incoming value is not stored anywhere, so a GetDataItem for the same link, item and
		/// instance still returns an empty string afterwards.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName,long nInstance, string sValue)//throw (Exception) 
		{
			try
			{

			}
			catch(Exception ex)
			{
				// sValue is placed between quotes as it is, so a value that contains a quote
				// character produces text whose boundaries can't be read back reliably. A null
				// value shows as sValue = "".
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\", nInstance = "+nInstance+", sValue = \""+sValue+"\")" , "ILBO0007",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}

		/// <summary>
		/// The screen node is accepted and left untouched, so anything the caller puts into
		/// nodeScreenInfo comes back unchanged.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{

			}
			catch (Exception ex)
			{
				// The error text includes the full OuterXml of the node, so a large screen
				// document makes the logged method string equally large. If nodeScreenInfo is
				// null, reading OuterXml throws a NullReferenceException from inside this catch
				// block, and that exception leaves the method in place of the logged and wrapped
				// one.
				FillMessageObject ("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Returns null for every variable name. Reporting code ILBO0008 is shared with the
		/// two-argument GetVariable overloads below.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \""+sVariable+"\")" , "ILBO0008",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}		
		}

		/// <summary>
		/// Returns true for any control, event name and event details, with an empty target URL.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{     
			// The out parameter is assigned before the try block because C# requires it to be
			// definitely assigned on every exit path, including the throw in the catch. Moving
			// this line into the try would stop the method from compiling.
			sTargetURL = "";
			try
			{				
				return true;
			}
			catch(Exception ex)
			{
				// The out parameter sTargetURL is left out of the message text, which records only
				// the three input strings under ILBO0009.
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}

		/// <summary>
		/// Reports one instance for every link and data item, whether or not GetDataItem has
		/// anything for it.
		/// </summary>
		public long GetDataItemInstances (string sLinkID,string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}		
		}

		/// <summary>
		/// Returns true unconditionally. Its failures are reported under ILBO0011, the same code
		/// the PreProcess1_* hooks use.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch ( Exception ex )
			{
				FillMessageObject("ep_ui_prf : PreProcess1()" , "ILBO0011",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Returns true unconditionally, with error code ILBO0012 shared with the PreProcess2_*
		/// hooks.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch ( Exception ex )
			{
				FillMessageObject("ep_ui_prf : PreProcess2()" , "ILBO0012",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}

		/// <summary>
		/// Returns true unconditionally, with error code ILBO0013 shared with the PreProcess3_*
		/// hooks.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch ( Exception ex )
			{
				FillMessageObject("ep_ui_prf : PreProcess3()" , "ILBO0013",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Performs no reset, so control state is whatever the caller left it as.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				// Uses ILBO0002, the same code as the ResetControls_* hooks, so the "ep_ui_prf" or
				// "viewcc" prefix in the method text is what tells the two sources apart in the
				// message object.
				FillMessageObject("ep_ui_prf : ResetControls()" , "ILBO0002",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes nothing into nodeScreenInfo, so a caller reading the node afterwards sees only
		/// what it put there itself.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				// As in UpdateScreenData, this message includes the node's OuterXml and so depends
				// on nodeScreenInfo being non-null. The code is ILBO0016.
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" , "ILBO0016",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Receives a tab, a task and a screen node, and changes none of them.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{

			}
			catch(Exception ex)
			{
				// The task name is recorded alongside the tab name, giving text such as ep_ui_prf
				// : GetTaskData(sTabName = "t1", sTaskName = "save",  nodeScreenInfo = "<…>" )
				// under ILBO0017.
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" , "ILBO0017",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Gives an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")" , "ILBO0018",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}

		/// <summary>
		/// Nothing is stored, so a following GetContextValue for the same name does not return
		/// sContextValue.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)	
		{
			try
			{
			}
			catch ( Exception ex )
			{
				// The object value is concatenated without quotes through its ToString. A null
				// value concatenates as an empty string, so SetContextValue("mode", null) is
				// recorded as ep_ui_prf : SetContextValue(sContextName = "mode", sContextValue = )
				// under ILBO0015.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = "+sContextValue+")" , "ILBO0015",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
		}

		/// <summary>
		/// Returns a boxed true for every name, whereas the GetContextValue_* hooks return null. A
		/// caller that casts the result to string with a direct cast gets an InvalidCastException,
		/// and a caller using "as string" gets null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch ( Exception ex )
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")" , "ILBO0014",ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
			}
		}
        /// <summary>
        /// Returns true for any context items. Unlike most members here, its catch rethrows without
        /// calling FillMessageObject, so a failure in a Constructor hook leaves no entry in the
        /// session's message object.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The wrapper keeps the caught exception as InnerException; the failure is not
                // recorded in the session's message object.
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the Constructor_Start hook above, with the same body and the same
        /// unlogged rethrow.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook for the point after AddViewInfo in the construction sequence its name describes. It
        /// returns true and leaves the context items as passed.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of Constructor_After_AddViewInfo. Because htContextItems is passed by
        /// ref, any code that assigned a new table here would replace the caller's reference, not
        /// just its contents.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook for the point after InitializeControls in construction. It returns true and, like
        /// the other Constructor hooks, skips FillMessageObject on failure.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of Constructor_After_InitializeControls, returning true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Final Constructor hook. It returns true and makes no change to the context items.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of Constructor_End. Its catch wraps and rethrows with no message-object
        /// entry.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook at the start of control initialisation. Its empty try means the catch cannot run as
        /// written; it fixes the ILBO0001 reporting that any code added here would use.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The method text is the same fixed "viewcc : InitializeControls()" for the Start,
                // End and ErrHdlr stages, so a logged entry does not show which stage failed.
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of InitializeControls_Start, with the same ILBO0001 reporting.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook at the end of control initialisation. The context items come by ref and are left as
        /// they are.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Receives the initialisation exception as exx by ref, so assigning exx here would replace
        /// the caller's variable. Inside the catch, ex is a new failure of this hook and is
        /// distinct from exx.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Only the hook's own failure, ex, is logged here; the exx it was handed is not
                // recorded by this line.
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of InitializeControls_ErrHdlr. It leaves exx unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : InitializeControls()", "ILBO0001", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook at the start of a control reset. It reports under ILBO0002 with the "viewcc"
        /// prefix.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Fixed method text with no arguments, because the reset hooks take only the
                // context items.
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Hook at the end of a control reset, with an empty body.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Takes the reset exception as exx by ref and leaves it as received. Failures of the hook
        /// itself go to ILBO0002.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of ResetControls_ErrHdlr.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ResetControls()", "ILBO0002", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// First AddViewInfo hook. It sees only the context items, because the session manager and
        /// context are first passed in at the _After_Context stage.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Every AddViewInfo stage logs under ILBO0003 with the same method text.
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Receives the session manager and the session context by ref along with the context
        /// items. Assigning any of the three would change the caller's own variables, not a copy.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of AddViewInfo_After_Context, leaving all three references untouched.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Last AddViewInfo hook, with the same three ref parameters as the _After_Context stage
        /// and an empty body.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Takes the AddViewInfo exception as exx by ref, in fourth position after the session
        /// manager and context.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Logs only a failure raised inside this hook, never the exx it was given.
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of AddViewInfo_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : AddViewInfo()", "ILBO0003", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns null for every control ID. Unlike the interface GetControl, the ID is passed by
        /// ref, so code added here could rewrite the ID the caller continues with.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Same ILBO0004 code as GetControl, with the "viewcc" prefix.
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetControl_Start, also returning null.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetControl hook returning null.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetControl_End.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns null after a GetControl failure and leaves exx as received.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetControl_ErrHdlr.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Unlike the hooks above, this one puts the context items after the link, item and
        /// instance parameters, and passes all of them by ref. It returns an empty string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // Records the three identifying values under ILBO0005. The value of nInstance is
                // the one at the moment of failure, so a reassignment earlier in the hook would
                // show here.
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetDataItem_Start, returning an empty string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetDataItem hook returning an empty string.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns an empty string after a GetDataItem failure; the failing exception arrives last,
        /// as exx.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetDataItem_ErrHdlr.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Reports one instance, matching what the interface GetDataItemInstances returns.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                // Failures go to ILBO0006 with both names quoted.
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetDataItemInstances_Start, returning 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage hook returning 1.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns 1 after a failure and leaves exx as received.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetDataItemInstances_ErrHdlr.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Every argument, including the value, is passed by ref. The value stays whatever the
        /// caller supplied, because the body is empty.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Same ILBO0007 message shape as SetDataItem, with the value in quotes.
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage SetDataItem hook with an empty body.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Here the incoming exception is named ex and the catch variable is exx, the reverse of
        /// the other members. Inside the catch, exx is the hook's own new failure.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception exx)
            {
                // The message records exx.Message, the new failure, so the text of the ex passed
                // in does not appear in this entry.
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of SetDataItem_ErrHdlr, with the same swapped naming.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex) //throw (Exception) 
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Overloads the interface GetVariable by taking two ref arguments, so a call with a single
        /// string still binds to the interface member. It returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of the two-argument GetVariable, returning null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns true with an empty target URL. Its catch logs and returns false rather than
        /// rethrowing, so a failure here reaches the caller only as a false result and an ILBO0009
        /// message entry.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
        {
            // Assigned ahead of the try so that both the true and the false exits leave the out
            // parameter set, as the compiler requires.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                // No exception leaves this hook. Callers have to check the returned flag and the
                // session's message object to learn about a failure.
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_Start, with the same false-on-failure behaviour.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// At this stage the hook also receives the session context, session manager, message
        /// object, screen-object launcher and data broker, all by ref, so it could swap any of them
        /// for the caller. It returns true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Logs with the event arguments only; none of the by-ref services appear in the
                // message text.
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_After_Context.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Same parameter set as _After_Context, for the point before ExecuteService. It returns
        /// true and an empty URL.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Adds bServiceResult by ref to the service parameters. The hook reads and changes
        /// nothing, so the flag keeps the value the caller passed.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                // Returns false on its own failure, independent of bServiceResult.
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_After_ExecuteService.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Final PerformTask stage, with the same parameters as _After_ExecuteService including
        /// bServiceResult. It returns true.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Receives the PerformTask exception as ex and returns true. Its catch uses exx for a new
        /// failure and returns false.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // Logs exx, this hook's own failure, not the ex it was handed.
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Hashtable twin of PerformTask_ErrHdlr.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// First UpdateScreenData stage. The tab name and screen node are passed by ref, so code
        /// added here could replace the node the later stages receive.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Builds the message from OuterXml, so a null nodeScreenInfo makes this catch
                // throw before anything is logged.
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Stage named for the branch on tab name within UpdateScreenData. The body is empty, so no
        /// tab is treated differently.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Closing UpdateScreenData stage with an empty body.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Receives the UpdateScreenData exception as ex by ref and leaves it as is. A new failure
        /// is caught as exx.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                // The OuterXml dependency holds here too, on top of the hook's own failure.
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Returns true. PreProcess1 has _Start, _End and _ErrHdlr stages but no
        /// _After_ExecuteService stage, unlike PreProcess2 and PreProcess3.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Reports under ILBO0011, the same code as the interface PreProcess1.
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage PreProcess1 hook returning true.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns true after a PreProcess1 failure, leaving ex as received.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of PreProcess1_ErrHdlr.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess1()", "ILBO0011", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// First PreProcess2 stage, returning true, with failures under ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Stage after ExecuteService within PreProcess2. Unlike the PerformTask equivalent, it
        /// receives no service result or service objects, only the context items.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// End-stage PreProcess2 hook returning true.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns true after a PreProcess2 failure.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of PreProcess2_ErrHdlr.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess2()", "ILBO0012", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// First PreProcess3 stage, returning true. It shares its stage layout with PreProcess2 but
        /// logs under ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// After-ExecuteService stage for PreProcess3, taking only the context items.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// End-stage PreProcess3 hook returning true.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Returns true after a PreProcess3 failure and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of PreProcess3_ErrHdlr.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : PreProcess3()", "ILBO0013", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Returns null for every context name, even though the interface GetContextValue returns
        /// true. Which of the two a caller sees depends on which member it invokes.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Reports under ILBO0014 with the name in quotes.
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetContextValue_Start, returning null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetContextValue hook returning null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of GetContextValue_End.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns null after a GetContextValue failure.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of GetContextValue_ErrHdlr.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Both the name and the value are passed by ref, so the hook could rewrite what the caller
        /// goes on to store. The body is empty, though.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // A null value again shows as an empty string after "sContextValue = ".
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage SetContextValue hook with an empty body.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems) //throw (Exception) 
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }

        /// <summary>
        /// Hashtable twin of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems) //throw (Exception) 
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Takes the SetContextValue exception as ex. The catch logs only exx, a failure raised
        /// inside the hook itself.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex) //throw (Exception) 
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex) //throw (Exception) 
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// First GetScreenData stage. The screen node comes by ref and is left unfilled.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logs the node's OuterXml under ILBO0016, so a null node fails inside this catch.
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetScreenData hook with an empty body.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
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
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Receives the GetScreenData exception as ex and leaves it unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

        /// <summary>
        /// Hashtable twin of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Unlike the hooks above, the GetTaskData stages take no context items, so each has a
        /// single signature and no Hashtable twin.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Reports under ILBO0017 with tab, task and node text.
                FillMessageObject("viewcc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetTaskData hook with an empty body.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Takes the GetTaskData exception as ex and leaves it as received.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Returns an empty URL. Like GetTaskData, the GetDisplayURL stages take only the tab name
        /// and have no context items.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // Reports under ILBO0018 with the tab name in quotes.
                FillMessageObject("viewcc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage GetDisplayURL hook returning an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns an empty URL after a GetDisplayURL failure.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }


        /// <summary>
        /// Returns true for any service name. ILBO0019 is used only by the three ExecuteService
        /// hooks in this class.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The service name is the only argument recorded.
                FillMessageObject("viewcc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// End-stage ExecuteService hook returning true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("viewcc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message.ToString());
                throw new Exception(ex.Message.ToString(), ex);
            }
        }


        /// <summary>
        /// Returns true after an ExecuteService failure and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("viewcc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message.ToString());
                throw new Exception(exx.Message.ToString(), exx);
            }
        }

		#endregion

		#region Helper Methods

		/// <summary>
		/// Logs an error to the session's message object and never throws, so every caller's
		/// rethrow or return false after it still runs. The arguments go to AddMessage as number,
		/// message, method text, an empty string and "5", in that order.
		/// </summary>
		public void FillMessageObject (string sMethod, string sErrNumber, string sErrMessage)		
		{
            // The empty catch below absorbs every failure in this block. A missing HttpContext (a
            // call outside a web request), disabled session state, a missing "SessionManager"
            // entry or a failing AddMessage all end silently with nothing logged.
            try
            {
                // The session manager is read fresh on each call instead of being held, so each
                // call uses the session of the request running at that moment.
                ISessionManager sm;

                // If the entry is absent, the indexer yields null and the cast gives a null sm, so
                // the next call throws and is swallowed. An entry of another type throws
                // InvalidCastException here, which is swallowed in the same way.
                sm = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // The null initialiser is overwritten on the next line and has no effect on the
                // outcome.
                IMessage objMessage = null;
                // A null message object from GetMessageObject makes AddMessage throw, which is
                // again swallowed by the catch.
                objMessage = sm.GetMessageObject();
                //fill message object
                objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty ,"5");
            }	
            catch(Exception)
            {		
            }
		}
		
		#endregion
       

		#region IIlboCallOut Members

        /// <summary>
        /// The IIlboCallOut members have no try/catch, so an exception raised in code added to them
        /// propagates unwrapped and is not logged. This one returns true and takes the callback and
        /// request state without using them.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true. All the IIlboCallOut members take only the generic Dictionary form of the
        /// context items; none has a Hashtable overload.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{			
			return true;
		}

		/// <summary>
		/// Receives only the async result and returns true.
		/// </summary>
		public bool EndPerformTask_Start(IAsyncResult ar)
		{
			return true;
		}

        /// <summary>
        /// Takes the same service objects and bServiceResult as PerformTask_End, all by ref, and
        /// changes none of them.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
            return true;
		}

        /// <summary>
        /// Async counterpart of PerformTask_After_Context. The callback and request state stand
        /// where the control and event arguments stand in the synchronous hook, and it returns
        /// true.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			return true;
		}

        /// <summary>
        /// Async counterpart of PerformTask_Before_ExecuteService, returning true.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			return true;
		}
		/// <summary>
		/// Receives the async result with the service objects and bServiceResult, and returns true
		/// without reading any of them.
		/// </summary>
		public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			return true;
		}
        /// <summary>
        /// Receives the exception as ex by ref and returns true without inspecting it.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			return true;
		}

        /// <summary>
        /// Takes the service objects after the context stage of the end call. It returns true.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{			
			return true;
		}
		/// <summary>
		/// Receives the Begin-side exception and returns true. Unlike the synchronous _ErrHdlr
		/// hooks, nothing here is logged to the session.
		/// </summary>
		public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			return true;
		}
		/// <summary>
		/// Takes the callback and request state and returns true; it has no context items.
		/// </summary>
		public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
		{			
			return true;
		}
		/// <summary>
		/// The async result is passed by ref, so code added here could replace the caller's
		/// IAsyncResult. It returns true.
		/// </summary>
		public bool EndExecuteService_End(ref IAsyncResult ar)		
		{
			return true; 
		}
		/// <summary>
		/// Returns true for any Begin-side ExecuteService exception.
		/// </summary>
		public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
		{
			return true;
		}
		/// <summary>
		/// Returns true for any End-side ExecuteService exception, with both the result and the
		/// exception passed by ref.
		/// </summary>
		public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
		{
			return true;
		}
		/// <summary>
		/// Async counterpart of PerformTask_After_ExecuteService on the Begin side, returning true
		/// and leaving bServiceResult as passed.
		/// </summary>
		public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{			
			return true;
		}
		#endregion
	}
}
