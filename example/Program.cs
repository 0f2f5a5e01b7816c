using System;

namespace Sage.Data.Pervasive.Example
{
	/// <summary>
	/// Throws a tsDataReaderException for each argument and prints what is caught.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			foreach (string message in args)
			{
				try
				{
					throw new tsDataReaderException(message);
				}
				catch (DataBridgeBaseException e)
				{
					Console.WriteLine(e.GetType().Name + ": " + e.Message);
				}
			}
		}
	}
}
