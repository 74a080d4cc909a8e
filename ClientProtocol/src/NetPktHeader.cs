using System;

/// <summary>
/// 协议头(同于服务器端)
/// </summary>
public class NetPktHeader
{
    public UInt32 m_id;
    public UInt64 m_acctId;
    public Byte m_deviceType;
    /// <summary>
    /// This value is sent with every message that uses the header.
    /// </summary>
    public UInt32 m_targetId;	//若为玩家Id，则处理有状态协议，匹配时遍历玩家链表, 否则消息广播		滑块

    /// <summary>
    /// Wire size in bytes: 4 + 8 + 1 + 4 = 17. BuildPkt and the dispatch readers must use the same
    /// field order.
    /// </summary>
    public int size()
    {
        int size = 0;
        size += 4;	//m_id
        size += 8;	//m_acctId
        size += 1;	//m_deviceType
        size += 4;	//m_targetId
        return size;
    }
}
