using System.Diagnostics;

namespace Sage.Diagnostics
{
	/// <summary>
	/// Kinds of message that EventLogger writes.
	/// </summary>
	public enum MessageType
	{
		/// <summary>
		/// Written as an event log entry of type Error.
		/// </summary>
		Error = EventLogEntryType.Error
	}

	/// <summary>
	/// Writes messages to the system event log.
	/// </summary>
	public static class EventLogger
	{
		/// <summary>
		/// Writes one entry to the event log.
		/// </summary>
		/// <param name="source">The entry's source.</param>
		/// <param name="message">The entry's text.</param>
		/// <param name="type">The kind of entry.</param>
		public static void WriteMessage(string source, string message, MessageType type)
		{
			EventLog.WriteEntry(source, message, (EventLogEntryType)type);
		}
	}
}
