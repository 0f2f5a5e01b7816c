using System;
using System.Runtime.Serialization;
using Sage.Diagnostics;

namespace Sage.Data.Pervasive
{
	/// <summary>
	/// Base exception for the data bridge; logs its message to the event log.
	/// </summary>
	[Serializable, System.Runtime.InteropServices.ComVisible(false)]
	public class DataBridgeBaseException : System.ApplicationException 
	{
		/// <summary>
		/// Empty static constructor; it sets up no state and nothing in this class depends on it.
		/// </summary>
		static DataBridgeBaseException()
		{}
		/// <summary>
		/// Only the message constructors write to the event log, so this overload records nothing.
		/// </summary>
		public DataBridgeBaseException() {}
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client. 
	    protected DataBridgeBaseException(SerializationInfo si, StreamingContext sc)
		:base(si, sc)
		{}
		// Constructor that takes custom message
		public DataBridgeBaseException(string errMsg)
			:base(errMsg)
		{
			// GetType() gives the most derived type even while the base constructor runs, so the
			// entry is tagged with the subclass name. Any logging failure is swallowed so that
			// building the exception never throws.
			try
			{ EventLogger.WriteMessage(this.GetType().Name, errMsg, MessageType.Error);}
			catch(Exception) {}
		}
		// Constructor that takes 'inner' exception object
		public DataBridgeBaseException(string errMsg, System.Exception inner)
			: base(errMsg, inner)
		{
			// Same logging as the message-only overload; the inner exception is not written to the
			// event log.
			try
			{ EventLogger.WriteMessage(this.GetType().Name, errMsg, MessageType.Error);}
			catch(Exception) {}
		}
	}
}
