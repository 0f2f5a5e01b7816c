using System;

namespace Sage.Data.Pervasive
{
	#region tsDataReader
	/// <summary>
	/// Thrown by the tsDataReader when exceptions arise during use
	/// </summary>
	[Serializable]
	public class tsDataReaderException : DataBridgeBaseException
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected tsDataReaderException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// This is the only type in this file that derives from DataBridgeBaseException, so its
		/// message overloads also write to the event log. This overload passes no message and so
		/// writes nothing.
		/// </summary>
		public tsDataReaderException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public tsDataReaderException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public tsDataReaderException(string errMsg, Exception inner) : base(errMsg, inner) {}
	}
	#endregion
	#region tsDbCommand
	/// <summary>
	/// thrown by the tsDbCommand class when exceptions arise during use
	/// </summary>
	[Serializable]
	public class tsDbCommandException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected tsDbCommandException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Derives straight from Exception, so nothing here writes to the event log. Callers that
		/// need a logged entry must write it themselves.
		/// </summary>
		public tsDbCommandException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public tsDbCommandException(string errMsg) : base (errMsg){}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public tsDbCommandException(string errMsg, Exception inner) : base (errMsg, inner) {}
	}
	#endregion
	#region tsDbConnection
	/// <summary>
	/// thown by the tsDbConnection class when exceptions arise during use
	/// </summary>
	[Serializable]
	public class tsDbConnectionException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected tsDbConnectionException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Derives from Exception, not the logging base, so no overload here records anything.
		/// Catch sites cannot treat this as a DataBridgeBaseException.
		/// </summary>
		public tsDbConnectionException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public tsDbConnectionException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public tsDbConnectionException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region xSQLParser
	/// <summary>
	/// thrown by the xSQLParser when exceptions arise during use
	/// </summary>
	[Serializable]
	public class xSQLParserException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected xSQLParserException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Parser failures derive from Exception, so a handler for DataBridgeBaseException will not
		/// catch them and nothing is logged.
		/// </summary>
		public xSQLParserException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public xSQLParserException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public xSQLParserException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region tsDbDataParameter
	/// <summary>
	/// thrown by the tsDbDataParameter class when exceptions arise when used
	/// </summary>
	[Serializable]
	public class tsDbDataParameterException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected tsDbDataParameterException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Same pattern as the other types: no event-log write. The message and inner exception are
		/// kept only on the exception object.
		/// </summary>
		public tsDbDataParameterException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public tsDbDataParameterException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public tsDbDataParameterException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region FilterBuilder
	/// <summary>
	/// thrown by the FilterBuilder
	/// </summary>
	[Serializable]
	public class FilterBuilderException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected FilterBuilderException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Derives from Exception, so construction has no side effects; a null message falls back
		/// to the default Exception text.
		/// </summary>
		public FilterBuilderException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public FilterBuilderException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public FilterBuilderException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region StoredProcedure
	/// <summary>
	/// Error thrown by methods in the StoredProcedure classes.
	/// </summary>
	[Serializable]
	public class StoredProcedureException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected StoredProcedureException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Distinct from SystemStoredProcedureException. The two share no common type apart from
		/// Exception, so each must be caught separately.
		/// </summary>
		public StoredProcedureException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public StoredProcedureException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public StoredProcedureException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region xSQLCodeGenerator
	/// <summary>
	/// thrown by the xSQLCodeGenerator class when exceptions arise during use.
	/// </summary>
	[Serializable]
	public class xSQLCodeGeneratorException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected xSQLCodeGeneratorException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Derives from Exception, so no overload here writes to the event log.
		/// </summary>
		public xSQLCodeGeneratorException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public xSQLCodeGeneratorException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public xSQLCodeGeneratorException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region xSQLCompiler
	/// <summary>
	/// thrown when exceptions arise during use of the xSQLCompiler class
	/// </summary>
	[Serializable]
	public class xSQLCompilerException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected xSQLCompilerException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Derives from Exception; only tsDataReaderException in this file inherits the base
		/// class's logging.
		/// </summary>
		public xSQLCompilerException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public xSQLCompilerException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public xSQLCompilerException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
	#region SystemStoredProcedures
	/// <summary>
	/// thrown when exceptions arise during use of the SystemStoredProcedures class
	/// </summary>
	[Serializable]
	public class SystemStoredProcedureException : Exception
	{
		// Constructor needed for serialization 
		// when exception propagates from a remoting server to the client.
		protected SystemStoredProcedureException(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// Separate from StoredProcedureException; a handler for one does not catch the other. No
		/// overload here writes to the event log.
		/// </summary>
		public SystemStoredProcedureException() : base() {}
		/// <summary>
		/// Constructor that takes a single custom error message string.
		/// </summary>
		/// <param name="errMsg"></param>
		public SystemStoredProcedureException(string errMsg) : base(errMsg) {}
		/// <summary>
		/// Constructor that takes a custom message string and a exception object.
		/// </summary>
		/// <param name="errMsg"></param>
		/// <param name="inner"></param>
		public SystemStoredProcedureException(string errMsg, Exception inner): base(errMsg, inner) {}
	}
	#endregion
}
