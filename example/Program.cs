// Stands in for the screen runtime, which loads a callout class by its name and calls its hooks
// around each stage of a screen request. This host runs one such request and prints every call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace ViewControl.Example
{
	/// <summary>
	/// Runs one screen request against a callout class named on the command line and prints each
	/// hook's answer.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Returns 1 when arguments are missing or the class is unknown, and 0 after every call has
		/// run.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 6)
			{
				Console.Error.WriteLine("usage: Example.exe <callout class> <tab> <control id> <event> <data item> <value>");
				return 1;
			}
			string sClassName = args[0], sTabName = args[1], sControlID = args[2], sEventName = args[3], sDataItemName = args[4], sValue = args[5];
			// GetType without the throwing flag returns null for an unknown name, which the next
			// check turns into exit code 1.
			Type calloutType = Assembly.Load("ViewControl").GetType(sClassName);
			if (calloutType == null)
			{
				Console.Error.WriteLine("the library holds no class " + sClassName);
				return 1;
			}
			// The one instance is cast to all three runtime interfaces, so a class lacking any of
			// them fails here with an invalid cast.
			object callout = Activator.CreateInstance(calloutType);
			IILBO ilbo = (IILBO)callout;
			IContext context = (IContext)callout;
			IIlboCallOut callOut = (IIlboCallOut)callout;

			// The request's session holds the session manager under "SessionManager".
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			// Without this container HttpContext.Current.Session is null and the assignment below
			// would fail.
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			ISessionManager session = new SessionManager();
			HttpContext.Current.Session["SessionManager"] = session;
			// The message object comes from the same session manager, so anything recorded through
			// the session shows up in the final print.
			IMessage message = session.GetMessageObject();
			IScreenObjectLauncher handler = null;
			IDataBroker broker = null;
			bool bServiceResult = true;
			// sServiceName is passed by ref to both ExecuteService hooks, so the name in the End
			// label is whatever Start left in it.
			string sTargetURL, sServiceName = sEventName;
			// One dictionary is shared by ref across every hook, and the printed counts show
			// whether a hook added or removed entries.
			Dictionary<string, object> items = new Dictionary<string, object>();

			Print("Constructor_Start(items)", callOut.Constructor_Start(ref items));
			callOut.InitializeControls_Start(ref items);
			Print("InitializeControls_Start(items)", "done, " + items.Count + " items");
			callOut.InitializeControls_End(ref items);
			Print("InitializeControls_End(items)", "done, " + items.Count + " items");
			callOut.AddViewInfo_Start(ref items);
			Print("AddViewInfo_Start(items)", "done, " + items.Count + " items");
			Print("Constructor_End(items)", callOut.Constructor_End(ref items));

			// The same screen node goes to GetScreenData, UpdateScreenData and GetTaskData, so
			// each print shows the node as changed by all calls so far.
			XmlDocument document = new XmlDocument();
			XmlElement node = document.CreateElement("screen");
			node.SetAttribute("tab", sTabName);
			document.AppendChild(node);
			ilbo.GetScreenData(sTabName, node);
			Print("GetScreenData(" + sTabName + ", node)", node.OuterXml);
			Print("GetControl(" + sControlID + ")", ilbo.GetControl(sControlID));
			ilbo.SetDataItem(sControlID, sDataItemName, 1, sValue);
			Print("SetDataItem(" + sControlID + ", " + sDataItemName + ", 1, " + sValue + ")", "done");
			Print("GetDataItem(" + sControlID + ", " + sDataItemName + ", 1)", ilbo.GetDataItem(sControlID, sDataItemName, 1));
			Print("GetDataItemInstances(" + sControlID + ", " + sDataItemName + ")", ilbo.GetDataItemInstances(sControlID, sDataItemName));
			context.SetContextValue(sDataItemName, sValue);
			Print("SetContextValue(" + sDataItemName + ", " + sValue + ")", "done");
			Print("GetContextValue(" + sDataItemName + ")", context.GetContextValue(sDataItemName));
			Print("GetVariable(" + sDataItemName + ")", ilbo.GetVariable(sDataItemName));
			Print("GetDisplayURL(" + sTabName + ")", ilbo.GetDisplayURL(sTabName));

			// The label prefix lacks its closing parenthesis: for control btn and event click it
			// is (btn, click, "" and each call appends its own ending.
			string sTask = "(" + sControlID + ", " + sEventName + ", \"\"";
			// The label's method call runs before the suffix is joined, so the printed sTargetURL
			// is the value the hook set.
			Print("PerformTask_Start" + sTask + ", items)", callOut.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref items) + ", sTargetURL \"" + sTargetURL + "\"");
			Print("PreProcess1()", ilbo.PreProcess1());
			Print("PreProcess2()", ilbo.PreProcess2());
			Print("PreProcess3()", ilbo.PreProcess3());
			Print("ExecuteService_Start(" + sServiceName + ")", callOut.ExecuteService_Start(ref sServiceName));
			Print("ExecuteService_End(" + sServiceName + ")", callOut.ExecuteService_End(ref sServiceName));
			Print("PerformTask" + sTask + ")", ilbo.PerformTask(sControlID, sEventName, "", out sTargetURL) + ", sTargetURL \"" + sTargetURL + "\"");
			ilbo.UpdateScreenData(sTabName, node);
			Print("UpdateScreenData(" + sTabName + ", node)", node.OuterXml);
			ilbo.GetTaskData(sTabName, sEventName, node);
			Print("GetTaskData(" + sTabName + ", " + sEventName + ", node)", node.OuterXml);
			// The label is built before the call, so the first bServiceResult shows the value
			// passed in and the second the value after the call.
			Print("PerformTask_End" + sTask + ", items, ..., bServiceResult " + bServiceResult + ")", callOut.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref items, ref context, ref session, ref message, ref handler, ref broker, ref bServiceResult) + ", bServiceResult " + bServiceResult);

			Print("BeginPerformTask_Start(null, request state, items)", callOut.BeginPerformTask_Start(null, new VWRequestState(), ref items));
			Print("EndPerformTask_End(null, items, ..., bServiceResult " + bServiceResult + ")", callOut.EndPerformTask_End(null, ref items, ref context, ref session, ref message, ref handler, ref broker, ref bServiceResult) + ", bServiceResult " + bServiceResult);
			ilbo.ResetControls();
			Print("ResetControls()", "done");

			// Records through the callout, then reads the concrete Message list: fields of one
			// message are joined with | and messages with ;. For the classes the tests cover this
			// prints ILBO0009|recorded by the example|<class> : PerformTask||5.
			callOut.FillMessageObject(sClassName + " : PerformTask", "ILBO0009", "recorded by the example");
			Print("FillMessageObject(" + sClassName + " : PerformTask, ILBO0009, recorded by the example)", "session messages: " + string.Join("; ", ((Message)message).Messages.ConvertAll(m => string.Join("|", m))));
			return 0;
		}

		/// <summary>
		/// Prints null as null and an empty string as "" so both stay visible, and everything else
		/// through string concatenation.
		/// </summary>
		private static void Print(string sCall, object oResult)
		{
			Console.WriteLine(sCall + " -> " + (oResult == null ? "null" : oResult is string && (string)oResult == "" ? "\"\"" : oResult));
		}
	}
}
