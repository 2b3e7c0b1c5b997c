/*
 * Defines the exception that ExcelTableRow.Read raises when a cell's value cannot be cast to the
 * requested type, with the usual constructors including the one used when deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace ExcelTableReader
{
	[Serializable]
	class ExcelTableIncorrectValueTypeException: Exception
	{
		public ExcelTableIncorrectValueTypeException()
		{
		}

		public ExcelTableIncorrectValueTypeException(string message): base(message)
		{
		}

		public ExcelTableIncorrectValueTypeException(string message, Exception inner): base(message, inner)
		{
		}

		protected ExcelTableIncorrectValueTypeException(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	}
}
