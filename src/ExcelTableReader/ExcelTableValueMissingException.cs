/*
 * Defines the exception that ExcelTableRow.Read raises when an empty cell is read as a value type;
 * ReadRequiredValue catches it and rethrows it as InvalidOperationException.
 */
using System;
using System.Runtime.Serialization;

namespace ExcelTableReader
{
	[Serializable]
	class ExcelTableValueMissingException: Exception
	{
		public ExcelTableValueMissingException()
		{
		}

		public ExcelTableValueMissingException(string message): base(message)
		{
		}

		public ExcelTableValueMissingException(string message, Exception inner): base(message, inner)
		{
		}

		protected ExcelTableValueMissingException(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	}
}
