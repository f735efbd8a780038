using System;

namespace LotteryManager
{
    /// <summary>
    /// Uses the standard sender and event-args signature, so handlers attach with +=.
    /// </summary>
    public delegate void RssReaderErrorEventHandler(object sender, RssReaderErrorEventArgs e);

    /// <summary>
    /// Describes why a feed could not be read or parsed.
    /// </summary>
    public class RssReaderErrorEventArgs : EventArgs
    {
        private string m_Message;
        private Exception m_Exception;

        public RssReaderErrorEventArgs(string message, Exception exception)
        {
            m_Message = message;
            m_Exception = exception;
        }

        /// <summary>
        /// A message for the user, naming the feed and the cause.
        /// </summary>
        public string Message
        {
            get { return m_Message; }
        }

        /// <summary>
        /// The exception that stopped the read.
        /// </summary>
        public Exception Exception
        {
            get { return m_Exception; }
        }
    }
}
