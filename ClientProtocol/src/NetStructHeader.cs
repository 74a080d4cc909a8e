/// <summary>
/// Describes the six-byte struct-mode header: two one-byte fields, then two 16-bit command ids.
/// NetSystem writes and reads these fields in this order, and size() gives 6.
/// </summary>
public class NetStructHeader
{
    public CMD_Info m_info = new CMD_Info();
    public CMD_Command m_command = new CMD_Command();
    public int size()
    {
        int size = 0;
        //CMD_Info:
        size++;	//m_checkCode
        size++;	//m_messageVer
        //CMD_Command:
        size += 2;	//m_mainCmdID
        size += 2;	//m_subCmdID
        return size;
    }

    public class CMD_Info
    {
        public System.Byte m_checkCode;
        public System.Byte m_messageVer;
    }
    public class CMD_Command
    {
        public System.UInt16 m_mainCmdID;
        public System.UInt16 m_subCmdID;
    }
}
