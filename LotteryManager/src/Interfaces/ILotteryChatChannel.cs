/*
 * Contract naming a chat channel by its name, server and port.
 */
using Meebey.SmartIrc4net;

namespace Interfaces
{
    public interface ILotteryChatChannel
    {
        string Name { get; set; }
        string Server { get; set; }
        int Port { get; set; }
    }
}
