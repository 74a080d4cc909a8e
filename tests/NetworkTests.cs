/*
 * Tests the client networking layer. A loopback TCP echo sends whatever a Lua script sends
 * straight back, so the message reaches both the Lua callbacks and the typed message handlers.
 * Smaller cases pin down how message names hash to ids and how Packet round-trips its field types.
 * They also cover how Net behaves across a reconnect and on input that stops partway. Each
 * networked test opens its own fixed loopback port.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

// The network job: NetSystem through a loopback echo, the message-id rules, Packet and Net beneath it.
public class NetworkTests
{
    /// <summary>
    /// Binds to the loopback address only and starts listening before returning, so a client
    /// connect made right after this call finds a pending accept.
    /// </summary>
    static TcpListener Listen(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        return listener;
    }

    [Fact]
    public void AMessageComesBackFromAnEchoToTheLuaCallbackAndToTheTypedHandler()
    {
        TcpListener echo = Listen(39110);
        // The echo copies every byte it receives back onto the same connection until the client
        // closes, so each message sent returns byte for byte.
        Task.Run(() => { using (TcpClient c = echo.AcceptTcpClient()) c.GetStream().CopyTo(c.GetStream()); });
        // Nothing listens on 39111, so the first connect reports failure to the connect callback
        // before the second one succeeds against the echo; the expected connects string records
        // that order.
        using (ClientRun run = new ClientRun(@"
            net = App.instance.cltNet
            net:Init(true)
            connects = ''
            net:SetConnectLuaCallback(function(ip, port, ok) connects = connects .. port .. tostring(ok) .. ' ' end)
            net:AddLuaCallback('Protocol.LuaTest', function(buf) got = buf end)
            function onNew(buf) end
            net:AddLuaCallback('Protocol.NewTest', onNew)
            net:Connect('127.0.0.1', 39111)
            net:Connect('127.0.0.1', 39110)
            net:SendFromLua('Protocol.LuaTest', '\10\3abc\18\2xy')"))
        {
            // Waits for isLoading before registering anything from C#, so the Lua registrations
            // made by the script are already in place.
            Assert.True(run.RunUntil(() => run.App.isLoading));
            Protocol.NewTest received = null;
            run.App.cltNet.AddMsgCallback(typeof(Protocol.NewTest), (header, type, msg) => received = (Protocol.NewTest)msg);
            // With the Lua handler for NewTest removed, the echoed NewTest is left to the typed
            // handler just added, which decodes it into a Protocol.NewTest.
            run.App.m_uluaMgr.DoString("net:RemoveLuaCallback('Protocol.NewTest', onNew)");
            run.App.cltNet.Send(new Protocol.NewTest { time = 7, other = 5 });

            Assert.True(run.RunUntil(() => received != null && (bool)run.Lua("got ~= nil")));
            Assert.Equal(7UL, received.time);
            Assert.Equal(5, received.other);
            // The Lua callback receives the raw message bytes unchanged by the round trip, the
            // same escaped string SendFromLua sent.
            Assert.Equal(true, run.Lua(@"got == '\10\3abc\18\2xy'"));
            Assert.Equal("39111false 39110true ", run.Lua("connects"));
            Assert.Equal("127.0.0.1", run.App.cltNet.GetCurrentIp());
        }
        echo.Stop();
    }

    [Fact]
    public void WithTheNetworkOffATypedHandlerIsRemovedWithoutARegistry()
    {
        using (ClientRun run = new ClientRun(@"
            net = App.instance.cltNet
            net.IS_USE_NETWORK = false
            net:Init(true)"))
        {
            run.RunUntil(() => run.App.isLoading);
            // With IS_USE_NETWORK false the registry stays null, and removing a typed handler must
            // neither create it nor throw.
            run.App.cltNet.RemoveMsgCallback(typeof(Protocol.NewTest), (header, type, msg) => { });
            Assert.Null(run.App.cltNet.m_msgRegs);
        }
    }

    [Fact]
    public void AMessageIdHashesAWholeNameOrItsPackageAndNameInTwoHalves()
    {
        // A name with no dot is hashed whole with Util.HashString; for a dotted name the high 16
        // bits come from the package part alone, as the A.B.Msg case shows with package A.B.
        Assert.Equal(Util.HashString("LuaTest"), NetSystem.HashMsgIdByFullMsgName("LuaTest"));
        // Pins the exact id of Protocol.LuaTest, the name the Lua tests register their handlers
        // under.
        Assert.Equal(0xEBD57C59u, NetSystem.HashMsgIdByFullMsgName("Protocol.LuaTest"));
        Assert.Equal((uint)(ushort)Util.HashString("A.B"), NetSystem.HashMsgIdByFullMsgName("A.B.Msg") >> 16);
    }

    [Fact]
    public void APacketReadsBackWhatItsWritesWrote()
    {
        // The writes append in order, and seek(0) rewinds so the reads must consume exactly the
        // same sequence of field sizes.
        velmetec.Packet pkt = new velmetec.Packet(0);
        pkt.writeChar('A');
        pkt.writeUInt8(0x42);
        pkt.writeInt8(-1);
        // Checks that signed bytes come back with their sign and not as their unsigned values.
        pkt.writeInt8(-128);
        pkt.writePassword("abc");
        // Passwords of 3 and 16 characters, followed by one more byte, check that readPassword
        // stops at the end of its field rather than reading into the next one.
        pkt.writePassword("0123456789abcdef");
        pkt.writeUInt8(7);
        pkt.seek(0);

        Assert.Equal('A', pkt.readChar());
        Assert.Equal(0x42, pkt.readUInt8());
        Assert.Equal(-1, pkt.readInt8());
        Assert.Equal(-128, pkt.readInt8());
        Assert.Equal("abc", pkt.readPassword());
        Assert.Equal("0123456789abcdef", pkt.readPassword());
        Assert.Equal(7, pkt.readUInt8());
    }

    [Fact]
    public void ANetThatReconnectsAfterAnUnansweredHeartbeatSendsHeartbeatsAgain()
    {
        TcpListener server = Listen(39112);
        velmetec.Net net = new velmetec.Net(1000);
        net.connect("127.0.0.1", 39112);
        TcpClient first = server.AcceptTcpClient();
        // The server side of the first connection never answers, so the heartbeat sent by this
        // update is still unanswered when the connection is dropped and a new one made.
        net.update(1);
        net.disconnect(true);
        net.connect("127.0.0.1", 39112);
        using (TcpClient second = server.AcceptTcpClient())
        {
            net.update(1);
            byte[] got = new byte[2];
            second.ReceiveTimeout = 2000;
            // The second connection must still receive a heartbeat frame after update;
            // ReceiveTimeout turns a missing heartbeat into a failed read instead of a hang.
            Assert.Equal(2, second.GetStream().Read(got, 0, 2));
            Assert.Equal(new byte[] { 2, 0 }, got);
        }
        net.disconnect(false);
        first.Close();
        server.Stop();
    }

    [Fact]
    public void APacketCutShortByTheServerClosesTheNetInsteadOfReadingForever()
    {
        TcpListener server = Listen(39113);
        velmetec.Net net = new velmetec.Net(1000);
        net.connect("127.0.0.1", 39113);
        using (TcpClient peer = server.AcceptTcpClient())
        {
            // Only part of a packet is written before the peer closes, so the rest never arrives.
            peer.GetStream().Write(new byte[] { 12, 0, 1, 2, 3 });
        }
        Thread.Sleep(200);
        // receive runs on a worker task with a five-second limit, so a read that waits forever
        // fails the test instead of blocking it; afterwards Net must report itself disconnected.
        Assert.True(Task.Run(() => net.receive()).Wait(5000));
        Assert.False(net.isConnect());
        server.Stop();
    }
}
