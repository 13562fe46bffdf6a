/*
 * Connects a TcpClient to a host and port asynchronously, honouring cancellation, and does not
 * resume on the caller's synchronization context.
 */
namespace Brabevik.Tags.ModbusTcp.Compat;

using System.Net.Sockets;

internal static class TcpConnectionCompat
{
    internal static async Task ConnectAsync(TcpClient client, string host, int port, CancellationToken ct)
    {
        await client.ConnectAsync(host, port, ct).ConfigureAwait(false);
    }
}
