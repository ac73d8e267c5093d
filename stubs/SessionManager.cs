// Stand-in for the screen runtime's session manager and message object: the runtime keeps a
// session manager in the session under "SessionManager", and the callout classes record their
// errors in its message object.
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
	public class SessionManager : ISessionManager
	{
		private readonly Message message = new Message();

		/// <summary>
		/// Hands back the session's one message object.
		/// </summary>
		public IMessage GetMessageObject()
		{
			return message;
		}
	}

	public class Message : IMessage
	{
		/// <summary>
		/// Every message added, each with its five fields in the order they were passed.
		/// </summary>
		public readonly List<string[]> Messages = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrSource, string sSeverity)
		{
			Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sErrSource, sSeverity });
		}
	}
}
