/*
 * A contract for a connection that opens, closes and reports its current status.
 */
using GALTEREL.Data.Base;

namespace GALTEREL.Data.Interfaces
{
    /// <summary>
    /// Connection Interface
    /// </summary>
    public interface IConnection
    {
        bool Connect();

        bool Disconnect();

        ConnectionStatus Status { get; }


    }
}
