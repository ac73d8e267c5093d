// Stand-ins for the screen runtime's types, which no registry serves: the runtime loads the
// callout classes and hands them these types. They hold only the members that the callout
// classes and the example host use.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}
}

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>
	/// The screen members that the runtime calls on a callout class.
	/// </summary>
	public interface IILBO
	{
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
		IGlobalVariable GetVariable(string sVariable);
		string GetDisplayURL(string sTabName);
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		void ResetControls();
	}

	public interface IContext
	{
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
	}

	public interface IGlobalVariable
	{
	}

	public interface IScreenObjectLauncher
	{
	}

	public interface IDataBroker
	{
	}
}

namespace Ramco.VW.RT.State
{
	public class VWRequestState
	{
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
	}

	public interface IMessage
	{
		void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sSeverity);
	}
}

namespace Plf.Ramco.WebCallout.Interface
{
	/// <summary>
	/// The staged hooks that the runtime calls around each stage of a screen request.
	/// </summary>
	public interface IIlboCallOut
	{
		bool Constructor_Start(ref Dictionary<string, object> htContextItems);
		void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
		void InitializeControls_End(ref Dictionary<string, object> htContextItems);
		void AddViewInfo_Start(ref Dictionary<string, object> htContextItems);
		bool Constructor_End(ref Dictionary<string, object> htContextItems);
		bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems);
		bool ExecuteService_Start(ref string sServiceName);
		bool ExecuteService_End(ref string sServiceName);
		bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
		bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
	}
}
