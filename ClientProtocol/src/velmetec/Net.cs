/*
 * Owns the TCP connection: it connects, writes length-prefixed frames and, on each update, reads
 * every complete frame available into a FIFO queue that dispatch pops. Each frame starts with a
 * 16-bit total length that counts its own two bytes, and a frame of exactly two bytes is a
 * heartbeat. Sends and received packets push a timeout deadline forward. update sends a heartbeat
 * each interval once the previous one was answered, and a missed deadline ends the connection. Lua
 * callbacks hear about connect attempts and disconnects.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using LuaInterface;

namespace velmetec
{
    public class Net
    {
        /// <summary>
        /// Bound to native code linked into the player itself; where that entry point is absent the
        /// call throws, and getIPType catches it.
        /// </summary>
        [DllImport("__Internal")]
        private static extern string getIPv6(string mHost, string mPort);

        ////客户端Socket
        private TcpClient _connecter = null;
        ////网络流
        private NetworkStream _stream = null;
        ////接收包队列(ArrayList<Packet>)
        private ArrayList _packets = null;

        ////是否需要心跳(若不需要，则断线后不重连)
        private bool _needHeartBeat = false;
        //心跳间隔时间(ms)
        private long _heartBeatInterval = 0;
        ////下次心跳时间
        private long _nextHeartBeatTime = 0;
        ////心跳流逝时间
        private float _heartBeatElapse = 0;

        /// <summary>
        /// Cleared after each heartbeat send and set again when a header-only packet arrives or a
        /// connect succeeds, so at most one heartbeat is outstanding.
        /// </summary>
        private bool _StartNextHeatbeat = true;
        /// <summary>
        /// 65535 matches the largest value the 16-bit length field can hold.
        /// </summary>
        private UInt32 _packetMaxSize = 65535;	//数据包最大接收长度
        private string _ip;
        private int  _port;

        /// <summary>
        /// Called with (ip, port, connected) after each connect attempt; OnDisconnect is called
        /// with (ip, port, isSystem).
        /// </summary>
        public LuaFunction OnConnect     ;
        public LuaFunction OnDisconnect  ;
        public bool isLogNetMsg= false;
        public bool isPopNetMsg= false;

        public Net(Int64 heartBeatInterval)
        {
            _packets = new ArrayList();
            // Interval in milliseconds; update divides it by 1000 and compares it with accumulated
            // frame time in seconds.
            _heartBeatInterval = heartBeatInterval;
            _StartNextHeatbeat = true;
        }
        ////是否连接成功
        public bool isConnect()
        {
            // TcpClient.Connected reflects the most recent socket operation, so a dropped peer
            // still reads as connected until a read or write fails.
            if (_connecter != null)
                return _connecter.Connected;
            return false;
        }
        ////心跳包
        public void heartBeat()
        {
            ////心跳间隔 + 5秒(磁盘延时波峰值)
            Int64 duration = (_heartBeatInterval + 5000) * 10000;
            // File time counts 100 ns units, so milliseconds are multiplied by 10000: interval
            // 5000 gives 10000 ms, or 100,000,000 units, a deadline 10 s ahead.
            _nextHeartBeatTime = DateTime.Now.ToFileTime() + duration;
        }
        ////心跳是否超时
        public bool isHeartBeatTimeOut()
        {
            // A zero deadline, before any connect or StartHeartBeat, never times out.
            if (_nextHeartBeatTime > 0)
            {
                if (DateTime.Now.ToFileTime() > _nextHeartBeatTime)
                {
                    Debug.LogError("HeartBeatTimeOut:" + DateTime.Now.ToLocalTime().ToString() + ">" + DateTime.FromFileTime(_nextHeartBeatTime).ToLocalTime().ToString());
                    return true;
                }
            }
            return false;
        }
        public bool crossDomain(string ip, int port)
        {
            return true;
        }

        public static string GetIPv6(string mHost, int mPort)
        {
            string mIPv6 = getIPv6(mHost, mPort.ToString());
            return mIPv6;
        }

        /// <summary>
        /// 获取ip地址类型
        /// </summary>
        /// <param name="serverIp"></param>
        /// <param name="serverPorts"></param>
        /// <param name="newServerIp"></param>
        /// <param name="mIPType"></param>
        public void getIPType(string serverIp, int serverPorts, out string newServerIp, out AddressFamily mIPType)
        {
            // The native result is expected as "address&&type"; only a type of "ipv6" switches to
            // the returned address and the IPv6 family. An empty result, any other type, or an
            // exception keeps the given address and IPv4.
            mIPType = AddressFamily.InterNetwork;
            newServerIp = serverIp;
            try
            {
                string info = GetIPv6(serverIp, serverPorts);
                if (!string.IsNullOrEmpty(info))
                {
                    string[] split = Regex.Split(info, "&&");
                    if (split != null && split.Length >= 2)
                    {
                        string IPType = split[1];
                        if (IPType == "ipv6")
                        {
                            newServerIp = split[0];
                            mIPType = AddressFamily.InterNetworkV6;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Log("GetIPv6 error:" + e);
            }
        }

        /// <summary>
        /// 发起socket连接
        /// </summary>
        /// <param name="serverIp"></param>
        /// <param name="serverPorts"></param>
        public void SocketClient(string serverIp, int serverPorts)
        {
            // Creates a TcpClient in the family getIPType reports and connects it synchronously.
            string newServerIp = string.Empty;
            AddressFamily mIPType = AddressFamily.InterNetwork;
            getIPType(serverIp, serverPorts, out newServerIp, out mIPType);
            if (!string.IsNullOrEmpty(newServerIp))
            {
                serverIp = newServerIp;
            }
            this._connecter = new TcpClient(mIPType);
            this._connecter.Connect(serverIp, serverPorts);
        }

        //断线后不停重连
        public bool connect(string ip, int port)
        {
            try
            {
                // Storing ip and port first lets failure callbacks and later disconnect callbacks
                // report them.
                _ip = ip;
                _port = port;
                ////先获取Flash策略
                if (!crossDomain(ip, 843))
                {
                    Debug.LogError(string.Format("socket crossDomain({0},{1}) failed!", ip, 843));
                }

                //服务器使用域名或IPv6地址
                _connecter = TcpClientConnector.Connect(ip, port, 2000);
            }
            catch (SocketException e)
            {
                ////远端没有监听时抛出此异常
                if (OnConnect != null)
                {
                    OnConnect.Call(_ip, _port, false);
                }
                else
                {
                    Debug.LogError(e.Message);
                }
                return false;
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message);
                if (OnConnect != null)
                {
                    OnConnect.Call(_ip, _port, false);
                }
                return false;
            }
            // The stream is taken before OnConnect runs, so a Lua handler can send from inside the
            // callback.
            this._stream = _connecter.GetStream();

            if (OnConnect != null)
            {
                OnConnect.Call(_ip, _port, true);
            }
            // A fresh deadline keeps one left over from an earlier session from timing out the new
            // connection at once.
            heartBeat();
            _StartNextHeatbeat = true;
            // With a zero interval there are no timeout checks or timed sends, and receive echoes
            // the server's header-only frames back.
            if (_heartBeatInterval != 0)
            {
                _needHeartBeat = true;
            }
            else
            {
                _needHeartBeat = false;
            }
            return true;
        }
        public void disconnect(bool isSystem)
        {
            // OnDisconnect fires only if the socket still reports connected; the stream and client
            // are closed either way.
            if (isConnect())
            {
                ////从连接到断开才抛出
                if (OnDisconnect != null)
                {
                    OnDisconnect.Call(_ip, _port, isSystem);
                }
            }
            if (_stream != null)
            {
                _stream.Close();
            }
            if (_connecter != null)
            {
                _connecter.Close();
            }
        }
        public bool send(byte[] buffer, int size)
        {
            try
            {
                // Any write error closes the connection with isSystem true and returns false; a
                // successful write pushes the timeout deadline out.
                _stream.Write(buffer, 0, size);
                _stream.Flush();
                heartBeat();
            }
            catch
            {
                disconnect(true);
                return false;
            }
            return true;
        }
        public Packet buildPktWithSize(Packet pkt)
        {
            // Copies the first pos() bytes of pkt behind a 16-bit total length: a 17-byte header
            // plus a 10-byte body gives pos 27 and total 29.
            int sizeLen = 2; //ushort 2Byte
            int validSize = pkt.pos();
            UInt16 totalSize = (UInt16)(sizeLen + validSize);
            Packet packet = new Packet(totalSize);
            packet.writeUInt16(totalSize);
            packet.writeBytes(pkt.bytes(), validSize);
            return packet;
        }
        public bool send(Packet pkt)
        {
            try
            {
                // Always adds the length prefix, so pkt must not already carry one.
                Packet packet = buildPktWithSize(pkt);
                // A failed inner send has already closed the connection, so this returns false.
                if (!send(packet.bytes(), packet.size()))
                {
                    return false;
                }
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
                return false;
            }
            return true;
        }

        public void receive()
        {
            if (_stream == null)
            {
                return;
            }
            // Reads frames back to back while data is available, each as a two-byte length
            // followed by a body of that length minus two.
            if (_stream.CanRead)
            {
                byte[] pkgLen = new byte[2] { 0, 0 };
                while (_stream.DataAvailable)
                {
                    System.Threading.Thread.Sleep(1);
                    //读取固定长度(表示数据包大小)
                    try
                    {
                        int headLen = 0;
                        // Loops because Read may return fewer bytes than asked; zero or less means
                        // the peer closed, so the connection is closed.
                        while (headLen < pkgLen.Length)
                        {
                            int got = _stream.Read(pkgLen, headLen, pkgLen.Length - headLen);
                            if (got <= 0)
                            {
                                disconnect(true);
                                return;
                            }
                            headLen += got;
                        }
                    }
                    catch
                    {
                        disconnect(true);
                        return;
                    }
                    //数据包大小
                    UInt16 pktSize = System.BitConverter.ToUInt16(pkgLen, 0);
                    // The length counts its own two bytes, so values below 2 are rejected. Only
                    // the two length bytes are consumed, and the next two bytes are read as a new
                    // length.
                    if (pktSize < pkgLen.Length || _packetMaxSize < pktSize)    ////无效长度
                    {
                        Debug.LogError("Rceive a bomb, PacketSize(" + pktSize + "), ignore it.");
                    }
                    else
                    {
                        // With heartbeats on, a header-only frame answers the last heartbeat and
                        // allows the next. With them off, it is a probe from the server and the
                        // same two bytes are echoed back.
                        if (pktSize == pkgLen.Length)	////只有包头
                        {
                            //////收到心跳包，回复心跳包
                            if (_needHeartBeat)
                            {
                                _StartNextHeatbeat = true;
                            }
                            else
                            {
                                send(pkgLen, pkgLen.Length);
                            }
                        }
                        else												////head+body
                        {
                            // A length of 29 means a 27-byte body: the 17-byte packet header plus
                            // 10 bytes of message.
                            int bodySize = pktSize - pkgLen.Length;
                            byte[] bodyData = new byte[bodySize];
                            int readLen = 0;
                            int recvTimes = 0;
                            while (bodySize - readLen > 0)
                            {
                                System.Threading.Thread.Sleep(1);
                                try
                                {
                                    int chunk = _stream.Read(bodyData, readLen, bodySize - readLen);
                                    // Zero on the very first read falls through to the readLen
                                    // check below, which logs and drops the frame; zero after
                                    // partial data closes the connection.
                                    if (chunk <= 0 && readLen > 0)
                                    {
                                        disconnect(true);
                                        return;
                                    }
                                    readLen += chunk;
                                    recvTimes++;
                                }
                                catch
                                {
                                    disconnect(true);
                                    return;
                                }
                                if (readLen <= 0)					//若数据包无body部分(可能写端写入了空包，NetworkStream会阻塞)
                                {
                                    Debug.LogError("NetworkStream read nothing, ignore it.");
                                    break;          ////若数据包无body部分(可能写端写入了空包，NetworkStream会阻塞)
                                }
                                if (readLen < bodySize)
                                {
                                    continue;
                                }
                                else if (readLen == bodySize)
                                {
                                    //包头和包体均已读完
                                    Packet pkt = new Packet(readLen, bodyData);
                                    // Only the body is queued, without its length, and its arrival
                                    // pushes the timeout deadline out.
                                    _packets.Add(pkt);
                                    heartBeat();
                                    break;
                                }
                                else if (readLen > bodySize)
                                {
                                    Debug.LogError("NetworkStream read too much, Read(" + readLen + ")>PacketSize(" + bodySize + "), ignore it.");
                                    break;      ////异常：比数据包大
                                }
                            }
                        }
                    }
                }
            }
        }
        public Packet dispatch()
        {
            // Pops the oldest queued packet, or returns null when none is waiting.
            if (_packets.Count > 0)
            {
                Packet frontPkt = (Packet)_packets[0];
                _packets.RemoveAt(0);
                return frontPkt;
            }
            return null;
        }
        public void update(float elapse)
        {
            if (_needHeartBeat)
            {
                // On a missed deadline, heartbeats are turned off. A socket that still reports
                // connected is closed with isSystem true and this update stops there; otherwise
                // OnDisconnect is called directly.
                if (isHeartBeatTimeOut())
                {
                    _needHeartBeat = false;
                    ////是否系统断线
                    if (isConnect())////应用逻辑主动断线
                    {
                        disconnect(true);
                        ////若有逻辑再连接，则will connect in next update loop
                        return;
                    }
                    else//非应用主动断线(断线后不重连)
                    {
                        if (OnDisconnect != null)
                        {
                            OnDisconnect.Call(_ip, _port, true);
                        }
                        else
                        {
                            Debug.LogError("Call OnDisconnect() failed, without OnDisconnect() delegate");
                        }
                    }
                }
                ////刷新心跳
                ///固定时间间隔发包，收包过程不影响下次发包时间计算，而在发包时计算下次发包时间：当前时间+等待时间
                _heartBeatElapse += elapse;
                // Integer division turns the interval into whole seconds before the comparison:
                // 5000 ms waits 5 s, and 1500 ms waits 1 s. A send also requires the previous
                // heartbeat to have been answered.
                if (_heartBeatElapse >= _heartBeatInterval / 1000 && _StartNextHeatbeat)      ////到达发送最小时间时
                {
                    //发送心跳包{ totalLen, checkCode }
                    byte[] heartBeat = new byte[2];
                    heartBeat[0] = 2;
                    send(heartBeat, heartBeat.Length);

                    //清除心跳状态
                    _StartNextHeatbeat = false;
                    _heartBeatElapse = 0;
                }
            }
            // Receiving comes after heartbeat handling, so a reply read here allows the next
            // heartbeat on a later update.
            if (isConnect())
            {
                receive();
            }
        }

        ////获取远程IP(集中管理)
        public string getRemoteIp()
        {
            // Takes the address part of the endpoint, which works for IPv4 and IPv6 alike; an IPv4
            // server reached through a dual-stack socket reads as IPv4.
            System.Net.IPAddress address = ((System.Net.IPEndPoint)_connecter.Client.RemoteEndPoint).Address;
            return (address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address).ToString();
        }
        //start heartbeat
        public void StartHeartBeat()
        {
            // Enables sending and timeout checks even with a 0 interval; the threshold is then 0
            // s, so a heartbeat goes out on the next update and again after each reply.
            _needHeartBeat = true;
            _StartNextHeatbeat = true;
            _heartBeatElapse = 0;

            heartBeat();
        }
        //stop heartbeat
        public void StopHeartBeat()
        {
            // With _needHeartBeat false, the deadline is no longer checked, and incoming
            // header-only frames are echoed instead of being counted as replies.
            _needHeartBeat = false;
            _StartNextHeatbeat = false;
            _heartBeatElapse = 0;
        }
    }
}
