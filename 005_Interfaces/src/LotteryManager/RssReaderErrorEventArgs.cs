namespace LotteryManager
{
    /// <summary>
    /// Uses the standard sender and event-args signature, so handlers attach with +=.
    /// </summary>
    public delegate void RssReaderErrorEventHandler(object sender, RssReaderErrorEventArgs e);
}
