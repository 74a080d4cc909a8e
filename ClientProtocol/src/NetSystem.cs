/*
 * Wraps velmetec.Net into the game's message layer: it builds outgoing frames, polls incoming ones
 * each frame and routes them by numeric id. In protobuf mode, ids come from hashing full message
 * type names. m_msgRegs maps each id to Lua callbacks, a typed C# delegate, or both, and Lua
 * callbacks take precedence and get the raw body. Struct mode uses a six-byte command header and
 * only logs what it receives. Init must run before Connect or any registration, since it creates
 * the Net instance and the id map.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Collections.Generic;
using LuaInterface;

using velmetec;

/// <summary>
/// 网络封装
/// </summary>
public class NetSystem : MonoBehaviour
{
    /// <summary>
    /// When false, Init returns at once, so m_net and m_msgRegs stay null; Connect then returns
    /// false and the registration methods do nothing.
    /// </summary>
    public bool IS_USE_NETWORK = true;

    public int MAX_MSG_TYPE = 100000;
    public bool IS_USE_REPLAY = false;

    /// <summary>
    /// Period in seconds that Init passes to InvokeRepeating for CheckReconnect; zero or less turns
    /// the periodic reconnect check off.
    /// </summary>
    public float RECONNECT_TIME = 0;
    /// <summary>
    /// Handed to Net as its heartbeat interval in milliseconds; zero leaves heartbeats off after a
    /// connect until StartHeartBeat is called.
    /// </summary>
    public Int64 HEART_BEAT_TIME = 0;

    private string m_ip;
    private int m_port = 0;

    private velmetec.Net m_net = null;
    private UInt64 m_acctId = 0;

    /// <summary>
    /// 是否分析网络消息
    /// </summary>
    private bool m_pause = false;

    /// <summary>
    /// 是否断线后自动重连
    /// </summary>
    private bool m_needReconnect = false;

    /// <summary>
    /// Set in Init; selects whether Update hands incoming packets to DispatchProtobuff or
    /// DispatchStruct.
    /// </summary>
    private bool m_isUseProtobuff;

    /// <summary>
    /// 消息反射
    /// </summary>
    public class MsgReg
    {
        /// <summary>
        /// An entry may hold only Lua callbacks (m_type stays null), only a C# delegate, or both;
        /// m_typeString is set only when the entry is first created from Lua.
        /// </summary>
        public Type m_type = null;
        public MethodInfo m_parseFrom = null;
        public OnMsg m_onMsg = null;
        public List<LuaFunction> m_luaFuns = new List<LuaFunction>();
        public string m_typeString = string.Empty;
    }

    public UInt32 m_targetID = 0;		///除gm消息外，服务器端置0； gm消息填自己的m_targetID，导航模块路由时找下一个消息目的地的id。
    /// <summary>
    /// Keyed by the id HashMsgIdByFullMsgName gives for a full message name, so sender and receiver
    /// must hash the same name to meet.
    /// </summary>
    public Dictionary<UInt32, MsgReg> m_msgRegs;

    /// <summary>
    /// 替换Funtion(...)中的String传输
    /// </summary>

    #region LuaStringBuffer

    /// <summary>
    /// 包头、协议号(基于Name的hash)、消息数据，全部打包
    /// </summary>
    /// <param param name="msgName"></param>
    /// <param param name="data"></param>
    /// <returns></returns>
    public LuaStringBuffer BuildMsg(string msgName, LuaStringBuffer data)
    {
        // Builds the same header as SendFromLua, but returns the bytes as a complete
        // length-prefixed frame instead of writing them to the socket.
        byte[] buffer = data.buffer;

        NetPktHeader header = new NetPktHeader();
        uint messageId = HashMsgIdByFullMsgName(msgName);
        header.m_id = messageId;
        header.m_acctId = m_acctId;
        // The RuntimePlatform enum value is narrowed to one byte.
        header.m_deviceType = (byte)Application.platform;
        header.m_targetId = m_targetID;		///下一个消息转发目的地

        // Used only for the log text: a two-byte length, the 17-byte header (4+8+1+4) and the
        // payload, so a 10-byte body logs 29.
        int pktSize = sizeof(UInt16) + header.size() + buffer.Length;
        string msg = string.Format("Send:{0}, size:{1} bytes\n", msgName, pktSize);
        if (m_net.isLogNetMsg)
        {
            Debug.Log(msg);
        }
        if (m_net.isPopNetMsg)
        {
            PopupMessage.instance.Add("Send: lua message");
        }

        velmetec.Packet packet = BuildPkt(header, buffer);
        // BuildPkt writes no length field; buildPktWithSize adds it here, so the returned bytes
        // can go out as they are.
        packet = m_net.buildPktWithSize(packet);

        LuaStringBuffer returnBuffer = new LuaStringBuffer(packet.bytes());
        return returnBuffer;
    }
    #endregion


    #region SendFromLua
    /// <summary>
    /// 包(协议号(基于Name的hash)和数据)和包头发送   -  该方法可能废弃
    /// </summary>
    /// <param name="msgName"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public bool SendFromLua(string msgName, LuaStringBuffer data)
    {
        byte[] buffer = data.buffer;

        NetPktHeader header = new NetPktHeader();
        uint messageId = HashMsgIdByFullMsgName(msgName);
        header.m_id = messageId;
        header.m_acctId = m_acctId;
        header.m_deviceType = (byte)Application.platform;
        header.m_targetId = m_targetID;		///下一个消息转发目的地

        int pktSize = sizeof(UInt16) + header.size() + buffer.Length;
        string msg = string.Format("Send:{0}, size:{1} bytes\n", msgName, pktSize);
        if (m_net.isLogNetMsg)
        {
            Debug.Log(msg);
        }
        if (m_net.isPopNetMsg)
        {
            PopupMessage.instance.Add("Send: lua message");
        }

        // Send(NetPktHeader, byte[]) leaves the length prefix to Net.send.
        return Send(header, buffer);
    }
    #endregion



    /// <summary>
    /// Creates Net and the id map only when absent, so a repeated Init keeps existing registrations
    /// and the current Net instance.
    /// </summary>
    public void Init(bool isUseProtobuff)
    {
        if (!IS_USE_NETWORK)
            return;

        m_isUseProtobuff = isUseProtobuff;

        if (m_net == null)
        {
            m_net = new velmetec.Net(HEART_BEAT_TIME);
        }
        if (m_msgRegs == null)
        {
            m_msgRegs = new Dictionary<UInt32, MsgReg>();
        }
        if (RECONNECT_TIME > 0)
        {
            // Runs CheckReconnect immediately and then every RECONNECT_TIME seconds until Finish
            // cancels it.
            InvokeRepeating("CheckReconnect", 0, RECONNECT_TIME);
        }
    }
    public void Finish()
    {
        if (RECONNECT_TIME > 0)
        {
            CancelInvoke("CheckReconnect");
        }
        // Cancelling first stops the periodic check; Disconnect then closes the socket and clears
        // the reconnect flag.
        Disconnect();
    }
    // Update is called once per frame
    void Update()
    {
        if (m_net == null)
        {
            return;
        }
        // Handles heartbeats and reads every available frame into Net's queue before anything is
        // dispatched.
        m_net.update(Time.deltaTime);
        // At most one queued packet is dispatched per frame, so a backlog drains one packet per
        // frame; while paused, packets keep queueing but none are handled.
        if (m_net.isConnect() && !m_pause)
        {
            if (m_isUseProtobuff == true)
            {//使用protobuff序列化方式
                DispatchProtobuff();
            }
            else
            {//使用struct结构序列化方式
                DispatchStruct();
            }
        }
    }
    public void CheckReconnect()
    {
        // m_needReconnect is set by Connect, even when that attempt fails, and is cleared only by
        // Disconnect.
        if (m_needReconnect && !m_net.isConnect())
        {
            App.instance.WaitConnect(this, m_ip, m_port);
        }
    }
    public void SetPause(bool isPause)
    {
        m_pause = isPause;
    }

    public string GetCurrentIp()
    {
        // Reads the address from the live socket, so it needs an established connection, while
        // GetCurrentPort returns the stored port.
        return m_net.getRemoteIp();
    }
    public int GetCurrentPort()
    {
        return m_port;
    }
    public bool Connect(string ip, int port)
    {
        if (m_net == null)
        {
            return false;
        }

        m_ip = ip;
        m_port = port;
        m_needReconnect = true;
        if (!m_net.connect(m_ip, m_port))
        {
            return false;
        }
        return true;
    }
    public void Disconnect()
    {
        if (m_net == null)
        {
            return;
        }
        m_needReconnect = false;
        m_net.disconnect(false);
    }
    public bool IsConnect()
    {
        if (m_net != null)
        {
            return m_net.isConnect();
        }
        return false;
    }
    public void SetConnectLuaCallback(LuaFunction fun)
    {
        // Net calls this with (ip, port, success) after each connect attempt.
        m_net.OnConnect = fun;
    }
    public void SetDisconnectLuaCallback(LuaFunction fun)
    {
        // Net calls this with (ip, port, isSystem); isSystem is false for Disconnect here and true
        // for drops that Net detects itself.
        m_net.OnDisconnect = fun;
    }
    public void SetAccountId(UInt64 acctId)
    {
        m_acctId = acctId;
    }
    public bool Send(NetStructHeader header, byte[] buffer)
    {
        if (m_net == null)
        {
            return false;
        }
        // Writes checkCode, version, main id and sub id, then the payload; Net.send prepends the
        // length.
        velmetec.Packet packet = new velmetec.Packet(header.size());
        packet.writeUInt8(header.m_info.m_checkCode);
        packet.writeUInt8(header.m_info.m_messageVer);
        packet.writeUInt16(header.m_command.m_mainCmdID);
        packet.writeUInt16(header.m_command.m_subCmdID);
        packet.writeBytes(buffer);

        return m_net.send(packet);
    }
    public bool Send(UInt16 cmdId, UInt16 subId, byte[] buffer)
    {
        NetStructHeader header = new NetStructHeader();
        header.m_info.m_checkCode = 0;
        header.m_info.m_messageVer = Convert.ToByte(0);
        header.m_command.m_mainCmdID = cmdId;
        header.m_command.m_subCmdID = subId;

        string msg = "Send:[" + cmdId + "," + subId + "]";
        if (m_net.isLogNetMsg)
        {
            Debug.Log(msg);
        }
        if (m_net.isPopNetMsg)
        {
            PopupMessage.instance.Add(msg);
        }

        return Send(header, buffer);
    }
    /// <summary>
    /// The field order and widths must match what DispatchProtobuff and RepDispatch read back: id,
    /// account id, device type, target id, then the body.
    /// </summary>
    public velmetec.Packet BuildPkt(NetPktHeader header, byte[] buffer)
    {
        velmetec.Packet packet = new velmetec.Packet(header.size());
        packet.writeUInt32(header.m_id);
        packet.writeUInt64(header.m_acctId);
        packet.writeUInt8(header.m_deviceType);
        packet.writeUInt32(header.m_targetId);
        packet.writeBytes(buffer);

        return packet;
    }
    public velmetec.Packet BuildPkt<T>(T msg)
    {
        byte[] buffer = Util.Serialize(msg);

        // typeof(T).ToString() is the full type name with its namespace, matching the
        // type.ToString() that AddMsgCallback hashes. Unlike BuildPkt(header, buffer), the result
        // is already length-prefixed, so passing it to Net.send(Packet) would add a second prefix.
        UInt32 messageId = NetSystem.HashMsgIdByFullMsgName(typeof(T).ToString());

        NetPktHeader header = new NetPktHeader();
        header.m_id = messageId;
        header.m_acctId = m_acctId;
        header.m_deviceType = (byte)Application.platform;
        header.m_targetId = 0;		///下一个消息转发目的地

        velmetec.Packet packet = BuildPkt(header, buffer);
        return m_net.buildPktWithSize(packet);
    }
    public bool Send(NetPktHeader header, byte[] buffer)
    {
        if (m_net == null)
        {
            return false;
        }
        velmetec.Packet packet = BuildPkt(header, buffer);
        return m_net.send(packet);
    }

    public bool Send<T>(T msg)
    {
        byte[] buffer = Util.Serialize(msg);

        // The id always comes from T, while the log uses msg.GetType(), which names the subclass
        // when one is passed.
        UInt32 messageId = NetSystem.HashMsgIdByFullMsgName(typeof(T).ToString());

        NetPktHeader header = new NetPktHeader();
        header.m_id = messageId;
        header.m_acctId = m_acctId;
        header.m_deviceType = (byte)Application.platform;
        // Typed sends use target 0, while Lua-built messages carry m_targetID.
        header.m_targetId = 0;		///下一个消息转发目的地

        int pktSize = sizeof(UInt16) + header.size() + buffer.Length;
        string msgSend = "Send:" + msg.GetType().ToString() + ", size:" + pktSize + " bytes\n";
        if (m_net.isLogNetMsg)
        {
            Debug.Log(msgSend);
        }
        if (m_net.isPopNetMsg)
        {
            PopupMessage.instance.Add("Send:" + msg.GetType().ToString());
        }

        return Send(header, buffer);
    }
    public bool DispatchStruct()
    {
        if (m_net == null)
        {
            return false;
        }

        // Reads the six header bytes and logs the command ids; the payload stays unread in the
        // packet and no handler is invoked.
        velmetec.Packet packet = m_net.dispatch();
        if (packet == null)
        {
            return false; ;
        }

        NetStructHeader header = new NetStructHeader();
        header.m_info.m_checkCode = packet.readUInt8();
        header.m_info.m_messageVer = packet.readUInt8();
        header.m_command.m_mainCmdID = packet.readUInt16();
        header.m_command.m_subCmdID = packet.readUInt16();

        string msg = "Recv:[" + header.m_command.m_mainCmdID + "," + header.m_command.m_subCmdID + "]";
        if (m_net.isLogNetMsg)
        {
            Debug.Log(msg);
        }
        if (m_net.isPopNetMsg)
        {
            PopupMessage.instance.Add(msg);
        }
        return true;
    }
    public bool DispatchProtobuff()
    {
        if (m_net == null)
        {
            return false;
        }

        velmetec.Packet packet = m_net.dispatch();
        if (packet == null)
        {
            return false;
        }

        NetPktHeader header = new NetPktHeader();
        // The body starts directly with the packet header, because Net queues frames without their
        // length prefix.
        header.m_id = packet.readUInt32();
        header.m_acctId = packet.readUInt64();
        header.m_deviceType = packet.readUInt8();
        header.m_targetId = packet.readUInt32();
        byte[] buffer = packet.readBytes();

        // An id with no entry is logged and dropped; the packet has already left the queue.
        if (!m_msgRegs.ContainsKey(header.m_id))
        {
            Debug.LogError("Invalid Message Id:" + header.m_id);
            return false;
        }

        MsgReg msgReg = m_msgRegs[header.m_id];
        if (msgReg == null)
        {
            Debug.LogError("Dispatch failed, msgId(" + header.m_id + ") not found");
            return false;
        }

        // When any Lua callback is registered, each gets the raw body and the method returns. A C#
        // delegate on the same id is then not called, and the body is not deserialized.
        if (msgReg.m_luaFuns != null
            && msgReg.m_luaFuns.Count > 0)
        {/////////lua响应消息
            foreach (LuaFunction luafunc in msgReg.m_luaFuns)
            {
                Util.PushBufferToLua(luafunc, buffer); 
            }
            
            string dbgMsg = "Recv:" + msgReg.m_typeString + ", size:" + packet.size() + " bytes\n";
            if (m_net.isLogNetMsg)
            {
                Debug.Log(dbgMsg);
            }
            if (m_net.isPopNetMsg)
            {
                PopupMessage.instance.Add("Recv:" + msgReg.m_typeString);
            }
            return true;
        }

        // Deserializes through m_type, which only AddMsgCallback sets.
        object msg = Util.Deserialize(msgReg.m_type, buffer);
        if (msg == null)
        {
            Debug.LogError("Dispatch failed, ParseFrom(" + header.m_id + ") failed");
            return false;
        }

        string debugmsg = "Recv:" + msgReg.m_typeString + ", size:" + packet.size() + " bytes\n";
        if (m_net.isLogNetMsg)
        {
            Debug.Log(debugmsg);
        }
        if (m_net.isPopNetMsg)
        {
            if (msgReg.m_type != null)
                PopupMessage.instance.Add("Recv:" + msgReg.m_type.ToString());
            PopupMessage.instance.Add("Recv:" + msgReg.m_typeString);
        }

        // RemoveMsgCallback can empty the delegate while keeping the entry, which leads here.
        if (msgReg.m_onMsg == null)
        {
            Debug.LogError("delegate OnMsg has no handle to call, msgId(" + header.m_id + ")");
            return false;
        }
        msgReg.m_onMsg(header, msgReg.m_type, msg);

        /////////replay
        if (IS_USE_REPLAY && repMsgType.Contains(header.m_id))
        {
            // For ids listed in repMsgType, the target id is overwritten with the current time in
            // whole seconds of file time (100 ns ticks divided by 10^7). A packet in the received
            // layout is then written with the re-serialized message. repMsgType must be assigned
            // whenever IS_USE_REPLAY is true.
            DateTime now = DateTime.Now;
            header.m_targetId = (UInt32)(now.ToFileTime() / 10000000);

            //构造protobuff格式数据，打成二进制
            velmetec.Packet repPkt = new velmetec.Packet(packet.size());
            repPkt.writeUInt32(header.m_id);
            repPkt.writeUInt64(header.m_acctId);
            repPkt.writeUInt8(header.m_deviceType);
            repPkt.writeUInt32(header.m_targetId);
            repPkt.writeBytes(Util.Serialize(msg));
        }
        return true;
    }

    public List<UInt32> repMsgType;

    /// <summary>
    /// Decodes a body in the same layout as DispatchProtobuff, but only runs the C# delegate; it
    /// does not consult Lua callbacks and does not check pause or connection.
    /// </summary>
    public bool RepDispatch(velmetec.Packet pkt)
    {
        //解析包头
        NetPktHeader header = new NetPktHeader();
        header.m_id = pkt.readUInt32();
        header.m_acctId = pkt.readUInt64();
        header.m_deviceType = pkt.readUInt8();
        header.m_targetId = pkt.readUInt32();
        byte[] buffer = pkt.readBytes();

        if (!m_msgRegs.ContainsKey(header.m_id))
        {
            Debug.LogError("Invalid Message Id:" + header.m_id);
            return false;
        }

        MsgReg msgReg = m_msgRegs[header.m_id];
        if (msgReg == null)
        {
            Debug.LogError("Dispatch failed, msgId(" + header.m_id + ") not found");
            return false;
        }

        object msg = Util.Deserialize(msgReg.m_type, buffer);
        if (msg == null)
        {
            Debug.LogError("Dispatch failed, ParseFrom(" + header.m_id + ") failed");
            return false;
        }

        if (m_net.isLogNetMsg)
        {
            Debug.Log("Recv:" + msgReg.m_type.ToString());
        }

        if (msgReg.m_onMsg == null)
        {
            Debug.LogError("delegate OnMsg has no handle to call, msgId(" + header.m_id + ")");
            return false;
        }
        msgReg.m_onMsg(header, msgReg.m_type, msg);

        return true;
    }

    /// <summary>
    /// For "a.b.Msg", the package "a.b" and the name "Msg" are hashed separately. The low 16 bits
    /// of the package hash fill the upper half of the id and the low 16 bits of the name hash the
    /// lower half. A name without dots uses its full 32-bit hash instead.
    /// </summary>
    static public UInt32 HashMsgIdByFullMsgName(string name)
    {
        string[] token = name.Split('.');
        if(token.Length<=0)
        {
            return 0;
        }
        if(token.Length==1)
        {
            return Util.HashString(name);
        }
        
        string package = string.Empty;
        for (int i = 0; i < token.Length-1;++i )
        {
            package += token[i];
            // A dot goes only between package tokens: with three tokens, i=0 appends "a." and i=1
            // appends "b", leaving no trailing dot.
            if (i<token.Length-2)
                package += ".";	////可能最后一节的名为空
        }
        UInt32 hashPackage = (UInt16)Util.HashString(package);
        UInt32 hashMsg = (UInt16)Util.HashString(token[token.Length-1]);
        UInt32 msgId = (hashPackage << 16) + hashMsg;
        return msgId;
    }

    #region lua消息注册

    /// <summary>
    /// lua消息注册
    /// </summary>
    /// <param name="msgtype"></param>
    /// <param name="luafunc"></param>
    public void AddLuaCallback(string msgtype, LuaFunction luafunc)
    {
        if (!IS_USE_NETWORK)
            return;

        // The same function registered twice sits in the list twice and runs twice per message;
        // List.Remove in RemoveLuaCallback takes out one copy.
        UInt32 msgId = HashMsgIdByFullMsgName(msgtype);
        if (m_msgRegs.ContainsKey(msgId))
        {
            m_msgRegs[msgId].m_luaFuns.Add(luafunc);
            return;
        }

        NetSystem.MsgReg msgReg = new MsgReg();
        msgReg.m_typeString = msgtype;
        msgReg.m_luaFuns.Add(luafunc);
        m_msgRegs.Add(msgId, msgReg);
    }
    public void RemoveLuaCallback(string msgtype, LuaFunction luafunc)
    {
        if (!IS_USE_NETWORK)
            return;

        UInt32 msgId = HashMsgIdByFullMsgName(msgtype);
        if (m_msgRegs.ContainsKey(msgId))
        {
            m_msgRegs[msgId].m_luaFuns.Remove(luafunc);
            // The entry is dropped once no script callback and no typed delegate remains.
            if (m_msgRegs[msgId].m_luaFuns.Count <= 0 && m_msgRegs[msgId].m_onMsg == null) //清0删
                m_msgRegs.Remove(msgId);
        }
    }
    /// <summary>
    /// 隐藏remvoe，但直接清所有绑定关系
    /// </summary>
    /// <param name="msgtype"></param>
    public void RemoveLuaCallback(string msgtype)
    {
        if (!IS_USE_NETWORK)
            return;

        UInt32 msgId = HashMsgIdByFullMsgName(msgtype);
        if (m_msgRegs.ContainsKey(msgId))
        {
            // Removing the whole entry also drops any C# delegate and type registered for this id.
            m_msgRegs[msgId].m_luaFuns.Clear();
            m_msgRegs.Remove(msgId);
        }
    }

    #endregion


    #region asp 消息注册

    public delegate void OnMsg(NetPktHeader header, System.Type type, object m);

    /// <summary>
    /// 注册消息统一添加接口
    /// </summary>
    /// <param name="type"></param>
    /// <param name="onMsg"></param>
    public void AddMsgCallback(System.Type type, OnMsg onMsg)
    {
        if (!IS_USE_NETWORK)
            return;

        UInt32 msgId = HashMsgIdByFullMsgName(type.ToString());
        if (m_msgRegs.ContainsKey(msgId))
        {
            // For an existing entry, the delegate is combined with earlier ones and m_type is
            // overwritten; m_parseFrom is looked up only when the entry is new.
            m_msgRegs[msgId].m_type = type;
            m_msgRegs[msgId].m_onMsg += onMsg;
            return;
        }

        MsgReg msgReg = new MsgReg();
        msgReg.m_type = type;
        // GetMethod looks for a public ParseFrom(byte[]) and yields null when there is none.
        msgReg.m_parseFrom = type.GetMethod("ParseFrom", new System.Type[] { typeof(Byte[]) });
        msgReg.m_onMsg = onMsg;
        m_msgRegs.Add(msgId, msgReg);
    }
    public delegate object ParseFromDelegate(byte[] data);


    public void RemoveMsgCallback(System.Type type, OnMsg onMsg)
    {
        if (!IS_USE_NETWORK)
            return;

        UInt32 msgId = HashMsgIdByFullMsgName(type.ToString());
        if (m_msgRegs.ContainsKey(msgId))
        {
            // Unlike RemoveLuaCallback, this keeps the entry even when the delegate becomes null
            // and no Lua callback remains.
            m_msgRegs[msgId].m_onMsg -= onMsg;
        }
        else
        {
            Debug.LogError("RemoveMsgHandler msgId(" + msgId + ") do not register!");
        }
    }
    #endregion


    /// <summary>
    /// 心跳以及广播消息发送
    /// </summary>
    public  void SendHeartBeat()
    {
        // A frame whose length field equals its own two bytes, the header-only form that
        // Net.receive treats as a heartbeat; it is written directly, without the packet builders.
        byte[] heartBeat = new byte[2];	//totalLen = headerSize = 2
        heartBeat[0] = 2;
        m_net.send(heartBeat, heartBeat.Length);
    }

    public void StartHeartBeat()
    {
        // Turns on Net's timed heartbeats even when HEART_BEAT_TIME is 0.
        m_net.StartHeartBeat();
    }
    public void StopHeartBeat()
    {
        m_net.StopHeartBeat();
    }
}
