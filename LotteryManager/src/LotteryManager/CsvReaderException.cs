/*
 * Defines the exception type for CSV reader failures, derived from ApplicationException; the
 * parameterless constructor supplies a default message, and the protected constructor lets
 * serialization rebuild an instance.
 */
using System;
using System.Runtime.Serialization;

namespace LotteryManager
{
    [Serializable]
    public class CsvReaderException : ApplicationException
    {
        public CsvReaderException():this("The CSV Reader encountered an error.")
        {

        }

        public CsvReaderException(string message)
            : base(message)
        {

        }

        public CsvReaderException(string message, Exception inner)
            : base(message,inner)
        {

        }

        protected CsvReaderException(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {

        }
    }
}
