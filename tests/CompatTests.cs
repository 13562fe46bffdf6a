/*
 * Checks the compatibility helpers: float-to-bits conversion must keep exact bit patterns, and TCP
 * connects must succeed against a local listener and honour cancellation.
 */
namespace Brabevik.Tags.ModbusTcp.Tests;

using System.Net;
using System.Net.Sockets;
using Brabevik.Tags.ModbusTcp.Compat;

[TestClass]
public class CompatTests
{
    [TestMethod]
    public void FloatBitsAreReadWithoutConversion()
    {
        Assert.AreEqual(1.0f, FloatBitsCompat.ToSingle(0x3F800000));
        // A NaN with a nonzero payload must come back with identical bits.
        Assert.AreEqual(0x7FC00001u, FloatBitsCompat.ToBits(FloatBitsCompat.ToSingle(0x7FC00001)));
    }

    [TestMethod]
    public async Task ConnectsAndHonoursCancellation()
    {
        // Port 0 lets the OS choose a free port, read back below.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        using var client = new TcpClient();
        await TcpConnectionCompat.ConnectAsync(client, "localhost", port, CancellationToken.None);
        Assert.IsTrue(client.Connected);
        // The token is already cancelled, so the connect must fail.
        await Assert.ThrowsAsync<OperationCanceledException>(
            () => TcpConnectionCompat.ConnectAsync(new TcpClient(), "localhost", port, new CancellationToken(true)));
    }
}
