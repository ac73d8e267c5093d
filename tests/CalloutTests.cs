/*
 * Loads each callout class by name and calls its public members by name prefix with fixed sample
 * arguments, asserting the answers the runtime expects. Invoke also checks that every ref argument
 * comes back as the same object with the same contents and that every out argument is "". Each
 * theory runs once per class name; the message tests first build a current request, optionally
 * with a session and a "SessionManager" entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace ViewControl.Tests
{
	public class CalloutTests
	{
		/// <summary>
		/// Each theory runs once for each of these names.
		/// </summary>
		public static readonly string[] ClassNames = { "ViewControl.ViewBridge", "ViewControl.ccvwcntrmain" };
		public static IEnumerable<object[]> Callouts => ClassNames.Select(name => new object[] { name });
		/// <summary>
		/// Crosses both classes with four ways the session manager can be missing, giving eight
		/// rows.
		/// </summary>
		public static IEnumerable<object[]> MissingSessionManagers =>
			from name in ClassNames from missing in new[] { "HttpContext", "session", "entry", "type" } select new object[] { name, missing };

		/// <summary>
		/// Creates the callout class by its name from the library, as the runtime does.
		/// </summary>
		private static object Load(string sClassName)
		{
			// The throwing GetType makes an unknown class fail the test at load rather than yield
			// null.
			return Activator.CreateInstance(Assembly.Load("ViewControl").GetType(sClassName, true));
		}

		/// <summary>
		/// Calls every public member whose name starts with one of the prefixes and returns what
		/// each call answered.
		/// </summary>
		private static List<object> Call(object callout, params string[] prefixes)
		{
			// Every overload whose name matches is called; NotEmpty stops a prefix that matches
			// nothing from passing Assert.All vacuously.
			List<object> results = callout.GetType().GetMethods().Where(m => prefixes.Any(m.Name.StartsWith)).Select(m => Invoke(callout, m)).ToList();
			Assert.NotEmpty(results);
			return results;
		}

		/// <summary>
		/// Calls the member with an argument for each parameter and checks that every ref
		/// argument comes back as passed, and an out sTargetURL as "".
		/// </summary>
		private static object Invoke(object callout, MethodInfo method)
		{
			ParameterInfo[] parameters = method.GetParameters();
			// By-ref parameter types are unwrapped to their element type so the sample argument
			// matches.
			object[] passed = parameters.Select(p => Argument(callout, p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)).ToArray();
			// Contents are captured before the call because a dictionary or node could be changed
			// in place while staying the same reference.
			string[] contents = passed.Select(Content).ToArray();
			// Invoke writes ref and out values back into args, so the clone keeps the originals in
			// passed for comparison.
			object[] args = (object[])passed.Clone();
			object result = method.Invoke(callout, args);
			for (int i = 0; i < parameters.Length; i++)
			{
				// Boxed value types are compared by value since they are never the same object;
				// references must come back identical.
				if (parameters[i].IsOut)
					Assert.Equal("", args[i]);
				else if (passed[i] is ValueType)
					Assert.Equal(passed[i], args[i]);
				else
					Assert.Same(passed[i], args[i]);
				Assert.Equal(contents[i], Content(args[i]));
			}
			return result;
		}

		/// <summary>
		/// Maps each parameter type to one fixed sample; IContext gets the callout itself, and any
		/// unlisted type, such as a callback or async result, gets null.
		/// </summary>
		private static object Argument(object callout, Type type)
		{
			if (type == typeof(string)) return "main";
			if (type == typeof(long)) return 3L;
			if (type == typeof(bool)) return false;
			if (type == typeof(object)) return "value";
			if (type == typeof(Dictionary<string, object>)) return new Dictionary<string, object> { { "key", "value" } };
			if (type == typeof(Hashtable)) return new Hashtable { { "key", "value" } };
			if (type == typeof(Exception)) return new InvalidOperationException("failed");
			if (type == typeof(IContext)) return callout;
			if (type == typeof(ISessionManager)) return new SessionManager();
			if (type == typeof(IMessage)) return new Message();
			if (type == typeof(VWRequestState)) return new VWRequestState();
			if (type != typeof(XmlNode)) return null;
			XmlDocument document = new XmlDocument();
			document.LoadXml("<screen tab=\"main\"><item name=\"key\">value</item></screen>");
			return document.DocumentElement;
		}

		/// <summary>
		/// Dictionaries and Hashtables both go through IDictionary as key=value pairs; every other
		/// argument yields null, which compares equal before and after.
		/// </summary>
		private static string Content(object argument)
		{
			if (argument is XmlNode node) return node.OuterXml;
			if (argument is IDictionary items) return string.Join(",", items.Keys.Cast<object>().Select(key => key + "=" + items[key]));
			return null;
		}

		/// <summary>
		/// Makes a current request; with a session, the entry goes in under "SessionManager".
		/// </summary>
		private static void StartRequest(bool bWithSession, object entry)
		{
			// Without a session, HttpContext.Current.Session stays null; with a null entry the
			// session exists but holds no "SessionManager".
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			if (!bWithSession) return;
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			if (entry != null) HttpContext.Current.Session["SessionManager"] = entry;
		}

		[Theory, MemberData(nameof(Callouts))]
		public void LoadedByNameItIsTheThreeRuntimeTypes(string name)
		{
			object callout = Load(name);
			Assert.IsAssignableFrom<IILBO>(callout);
			Assert.IsAssignableFrom<IContext>(callout);
			Assert.IsAssignableFrom<IIlboCallOut>(callout);
		}

		[Theory, MemberData(nameof(Callouts))]
		public void ConstructorStagesAnswerTrue(string name)
		{
			Assert.All(Call(Load(name), "Constructor_"), result => Assert.Equal(true, result));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void ControlSetUpAndResetChangeNothing(string name)
		{
			// Invoke returns null for void members, so these hooks must be void or answer null,
			// and Invoke's checks leave the dictionary unchanged.
			Assert.All(Call(Load(name), "InitializeControls_", "AddViewInfo_", "ResetControls"), Assert.Null);
		}

		[Theory, MemberData(nameof(Callouts))]
		public void NoControlForAnyId(string name)
		{
			Assert.All(Call(Load(name), "GetControl"), Assert.Null);
		}

		[Theory, MemberData(nameof(Callouts))]
		public void ContextValueIsTrueAlsoAfterASetAndTheStagedGetHooksNull(string name)
		{
			IContext context = (IContext)Load(name);
			Call(context, "SetContextValue");
			// Even after setting false, the class must still answer true.
			context.SetContextValue("key", false);
			Assert.Equal(true, context.GetContextValue("key"));
			// The trailing underscore selects only the staged hooks, not GetContextValue itself.
			Assert.All(Call(context, "GetContextValue_"), Assert.Null);
		}

		[Theory, MemberData(nameof(Callouts))]
		public void DataItemIsEmptyAlsoAfterASetWithOneInstance(string name)
		{
			IILBO ilbo = (IILBO)Load(name);
			Call(ilbo, "SetDataItem");
			Assert.Equal("", ilbo.GetDataItem("main", "main", 3));
			Assert.All(Call(ilbo, "GetDataItem_"), result => Assert.Equal("", result));
			Assert.All(Call(ilbo, "GetDataItemInstances"), result => Assert.Equal(1L, result));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void NoGlobalVariable(string name)
		{
			// Expects exactly three GetVariable members, each answering null.
			Assert.Equal(new object[3], Call(Load(name), "GetVariable"));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void ScreenAndTaskDataLeaveTheNodeAsPassed(string name)
		{
			// The unchanged node is enforced by Invoke's content check, not by this assertion.
			Assert.All(Call(Load(name), "GetScreenData", "UpdateScreenData", "GetTaskData"), Assert.Null);
		}

		[Theory, MemberData(nameof(Callouts))]
		public void DisplayUrlIsEmpty(string name)
		{
			Assert.All(Call(Load(name), "GetDisplayURL"), result => Assert.Equal("", result));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void TaskAndServiceAnswerTrueWithAnEmptyTargetUrl(string name)
		{
			// The PerformTask prefix also matches PerformTask_Start and PerformTask_End; Invoke
			// checks that each out sTargetURL is "".
			Assert.All(Call(Load(name), "PerformTask", "PreProcess", "ExecuteService_"), result => Assert.Equal(true, result));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void AsynchronousHooksAnswerTrue(string name)
		{
			Assert.All(Call(Load(name), "Begin", "End"), result => Assert.Equal(true, result));
		}

		[Theory, MemberData(nameof(Callouts))]
		public void HashtableOverloadsAnswerLikeTheDictionaryOnes(string name)
		{
			object callout = Load(name);
			// The Hashtable parameters are by ref, so the match needs the by-ref type.
			Type hashtable = typeof(Hashtable).MakeByRefType();
			foreach (MethodInfo hashtableOverload in callout.GetType().GetMethods().Where(m => m.GetParameters().Any(p => p.ParameterType == hashtable)))
			{
				// If no Dictionary overload exists, GetMethod returns null and the test fails
				// inside Invoke.
				Type[] types = hashtableOverload.GetParameters().Select(p => p.ParameterType == hashtable ? typeof(Dictionary<string, object>).MakeByRefType() : p.ParameterType).ToArray();
				Assert.Equal(Invoke(callout, callout.GetType().GetMethod(hashtableOverload.Name, types)), Invoke(callout, hashtableOverload));
			}
		}

		[Theory, MemberData(nameof(Callouts))]
		public void FillMessageObjectRecordsInTheSessionsMessageObject(string name)
		{
			SessionManager session = new SessionManager();
			StartRequest(true, session);
			((IIlboCallOut)Load(name)).FillMessageObject("method", "ILBO0004", "failed");
			// Single requires exactly one message, with an empty source and severity "5".
			Assert.Equal(new[] { "ILBO0004", "failed", "method", "", "5" }, ((Message)session.GetMessageObject()).Messages.Single());
		}

		[Theory, MemberData(nameof(MissingSessionManagers))]
		public void FillMessageObjectWithoutASessionManagerRecordsNothingAndDoesNotThrow(string name, string missing)
		{
			SessionManager session = new SessionManager();
			// "session" builds no session, "entry" a session without the entry, and "type" stores
			// a Message instead of a session manager; in every case this session manager stays out
			// of reach.
			StartRequest(missing != "session", missing == "entry" ? null : missing == "type" ? (object)new Message() : session);
			// The request is built first and then cleared, leaving no current context.
			if (missing == "HttpContext") HttpContext.Current = null;
			((IIlboCallOut)Load(name)).FillMessageObject("method", "ILBO0004", "failed");
			Assert.Empty(((Message)session.GetMessageObject()).Messages);
		}
	}
}
