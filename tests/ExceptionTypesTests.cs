/*
 * Tests the exception types. A tsDataReaderException should write one Error entry to the
 * Application event log, with its type name as the source. The parameterless constructor and the
 * nine Exception-derived types should write nothing. A failing event log should not stop
 * DataBridgeBaseException from being built, and every type should survive a BinaryFormatter round
 * trip. Entries are found by reading the whole Application log and matching a message unique to
 * each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Sage.Data.Pervasive.Tests
{
	/// <summary>
	/// Tests of the exception types; one class, so that no test runs beside the one that changes
	/// MONO_EVENTLOG_TYPE.
	/// </summary>
	public class ExceptionTypesTests
	{
		/// <summary>
		/// The Application log's entries; none while the log has not been made by a first entry.
		/// </summary>
		static EventLogEntry[] Entries()
		{
			// When the log does not exist, an empty array is returned, so callers can count and
			// filter it the same way either way.
			return EventLog.Exists("Application") ? new EventLog("Application").Entries.Cast<EventLogEntry>().ToArray() : new EventLogEntry[0];
		}

		/// <summary>
		/// The event log entries whose text is the given message.
		/// </summary>
		static EventLogEntry[] EntriesWithText(string message)
		{
			return Entries().Where(e => e.Message == message).ToArray();
		}

		static string UniqueMessage()
		{
			// The Guid keeps entries left by earlier runs or other tests from matching this test's
			// message.
			return "test message " + Guid.NewGuid();
		}

		/// <summary>
		/// One of each type in ExceptionTypes.cs that derives from Exception and so logs nothing.
		/// </summary>
		static Exception[] UnloggedExceptions(string message, Exception inner)
		{
			return new Exception[]
			{
				new tsDbCommandException(message, inner),
				new tsDbConnectionException(message, inner),
				new xSQLParserException(message, inner),
				new tsDbDataParameterException(message, inner),
				new FilterBuilderException(message, inner),
				new StoredProcedureException(message, inner),
				new xSQLCodeGeneratorException(message, inner),
				new xSQLCompilerException(message, inner),
				new SystemStoredProcedureException(message, inner),
			};
		}

		[Fact]
		public void DataReaderExceptionLogsOneErrorEntryUnderItsOwnName()
		{
			string message = UniqueMessage();
			Exception inner = new InvalidOperationException("inner");
			tsDataReaderException e = new tsDataReaderException(message, inner);
			Assert.Equal(message, e.Message);
			Assert.Same(inner, e.InnerException);
			// Assert.Single fails on zero or on two or more matches, so it checks that exactly one
			// entry is written per construction.
			EventLogEntry entry = Assert.Single(EntriesWithText(message));
			Assert.Equal("tsDataReaderException", entry.Source);
			Assert.Equal(EventLogEntryType.Error, entry.EntryType);
		}

		[Fact]
		public void ParameterlessConstructorWritesNoEntry()
		{
			// The test compares counts before and after construction, so it holds only while
			// nothing else writes to the log in between.
			int before = Entries().Length;
			new tsDataReaderException();
			Assert.Equal(before, Entries().Length);
		}

		[Fact]
		public void FailingEventLogDoesNotStopTheException()
		{
			string saved = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
			string file = Path.GetTempFileName();
			try
			{
				// The log path is placed under a regular temp file, so creating or writing the log
				// there cannot succeed.
				Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(file, "eventlog"));
				string message = UniqueMessage();
				Assert.Equal(message, new DataBridgeBaseException(message).Message);
			}
			finally
			{
				// Restoring the saved value, even a null one, keeps the broken log path from
				// reaching later tests.
				Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", saved);
				File.Delete(file);
			}
		}

		[Fact]
		public void UnloggedTypesKeepMessageAndInnerAndWriteNoEntry()
		{
			string message = UniqueMessage();
			Exception inner = new InvalidOperationException("inner");
			foreach (Exception e in UnloggedExceptions(message, inner))
			{
				Assert.Equal(message, e.Message);
				Assert.Same(inner, e.InnerException);
			}
			// This is checked once, after all nine exceptions are built, so it covers every one of
			// them.
			Assert.Empty(EntriesWithText(message));
		}

		[Fact]
		public void ExceptionTypesSurviveBinarySerialization()
		{
			string message = UniqueMessage();
			Exception inner = new InvalidOperationException("inner");
			Exception[] originals = UnloggedExceptions(message, inner).Concat(new Exception[]
			{
				new DataBridgeBaseException(message, inner),
				new tsDataReaderException(message, inner),
			}).ToArray();
			BinaryFormatter formatter = new BinaryFormatter();
			foreach (Exception original in originals)
			{
				using (MemoryStream stream = new MemoryStream())
				{
					formatter.Serialize(stream, original);
					// The stream is rewound so that Deserialize reads from the start of what was
					// just written.
					stream.Position = 0;
					Exception copy = (Exception)formatter.Deserialize(stream);
					Assert.IsType(original.GetType(), copy);
					Assert.Equal(message, copy.Message);
					// The inner exception is compared by message because deserialization yields a
					// new object, so Assert.Same would fail.
					Assert.Equal("inner", copy.InnerException.Message);
				}
			}
		}
	}
}
