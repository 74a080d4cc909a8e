// Stand-in of the game server: accepts TCP on 127.0.0.1 at the port given on its command line and
// echoes each frame (u16 little-endian total length, then the body; heartbeats "02 00" included)
// back to the client that sent it, so the client's send, receive and dispatch run on real traffic.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: GameServer <port>");
            return 2;
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("GameServer echoing on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Echo(client)) { IsBackground = true }.Start();
        }
    }

    static void Echo(TcpClient client)
    {
        Console.WriteLine("client " + client.Client.RemoteEndPoint + " connected");
        using (client)
        {
            NetworkStream stream = client.GetStream();
            byte[] len = new byte[2];
            try
            {
                while (ReadFull(stream, len, 2))
                {
                    int total = len[0] | (len[1] << 8);
                    byte[] frame = new byte[Math.Max(total, 2)];
                    frame[0] = len[0];
                    frame[1] = len[1];
                    if (!ReadFull(stream, frame, total - 2, 2))
                    {
                        break;
                    }
                    stream.Write(frame, 0, frame.Length);
                    Console.WriteLine("echoed " + frame.Length + " bytes");
                }
            }
            catch (IOException)
            {
            }
        }
        Console.WriteLine("client disconnected");
    }

    static bool ReadFull(Stream stream, byte[] buffer, int count, int offset = 0)
    {
        int done = 0;
        while (done < count)
        {
            int n = stream.Read(buffer, offset + done, count - done);
            if (n <= 0)
            {
                return false;
            }
            done += n;
        }
        return true;
    }
}
