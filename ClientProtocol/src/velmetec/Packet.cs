/*
 * Builds and parses protocol messages in a byte array, with one cursor shared by reads and writes.
 * Numbers use the host's byte order through BitConverter, strings are null-terminated, and
 * passwords occupy a fixed 16-byte field. Writes grow the buffer to exactly the length needed.
 * Reads are bounded by the smaller of the declared size and the array length, and throw
 * IndexOutOfRangeException when they would pass it. Nothing in the buffer marks field boundaries,
 * so reads must follow the same field order and widths as the writes that produced the data.
 */
using System;
using UnityEngine;
using System.Text;

namespace velmetec
{
    // 数据包
    public class Packet
    {
        // 复杂数据，可用于存储复杂的结构
        private byte[] data;
        // 数据大小
        private int s;
        // 读写指针
        private int p;

        // 数据处理构造
        public Packet()
        {
            // 分配初始数据包
            data = new byte[128];
            // s starts equal to the capacity, not to the number of bytes written.
            s = data.Length;
            p = 0;
        }

        // 数据处理构造
        public Packet(int size)
        {
            // 分配初始数据包
            data = new byte[size];
            s = size;
            p = 0;
        }

        // 数据监视构造
        public Packet(int size, byte[] buffer)
        {
            // Wraps the given array without copying; s can be smaller than buffer.Length to limit
            // reads to the valid part.
            data = buffer;
            s = size;
            p = 0;
        }

        // 数据包，实际数据，返回时无效
        public byte[] bytes()
        {
            // Returns the backing array itself, which a later growing write replaces with a new
            // one.
            return data;
        }

        // 数据包大小
        public int size()
        {
            return s;
        }

        // 当前指针位置
        public int pos()
        {
            return p;
        }

        // 查找数据包指针
        public void seek(int n)
        {
            // There is no range check here; a position below zero or past the read limit makes the
            // next read throw.
            p = n;
        }

        // 检查并分配数据包
        void checkAndAlloc(int n)
        {
            // Growth is exact: with 128 bytes and p at 120, writing 16 allocates 136 bytes and
            // sets s to 136.
            if (p + n > data.Length)
            {
                byte[] buffer = new byte[p + n];
                Buffer.BlockCopy(data, 0, buffer, 0, data.Length);
                s = buffer.Length;
                data = buffer;
            }
        }

        // 可读数据末尾
        int readLimit()
        {
            // Example: a 1024-byte receive buffer wrapped with size 40 only lets reads reach byte
            // 40.
            return Math.Min(s, data.Length);
        }

        // 检查读取范围
        void checkRead(int n)
        {
            int end = readLimit();
            // Comparing n with end - p keeps the check within int range: with p 10, end 12 and n
            // 4, 4 > 2, so it throws.
            if (n < 0 || p < 0 || p > end || n > end - p)
                throw new IndexOutOfRangeException();
        }

        // 数据包写入
        public void writeBytes(byte[] d, int len)
        {
            checkAndAlloc(len);

            Buffer.BlockCopy(d, 0, data, p, len);
            p += len;
        }

        // 数据包追写
        public void writeBytes(byte[] d)
        {
            // A null array writes nothing and leaves the cursor where it is.
            if (d != null)
            {
                writeBytes(d, d.Length);
            }
        }

        public void writeBool(bool n)
        {
            writeBytes(BitConverter.GetBytes(n), 1);
        }

        public void writeChar(char n)
        {
            writeBytes(BitConverter.GetBytes(n), 1);
        }

        public void writeInt8(sbyte n)
        {
            byte[] buff = { (byte)n };
            writeBytes(buff, 1);
        }
        public void writeUInt8(byte n)
        {
            byte[] buff = { n };
            writeBytes(buff, 1);
        }

        public void writeInt16(Int16 n)
        {
            // Multi-byte values are written in host byte order; byteOrderNet is not applied here.
            writeBytes(BitConverter.GetBytes(n), 2);
        }

        public void writeUInt16(UInt16 n)
        {
            writeBytes(BitConverter.GetBytes(n), 2);
        }

        public void writeInt32(Int32 n)
        {
            writeBytes(BitConverter.GetBytes(n), 4);
        }

        public void writeUInt32(uint n)
        {
            writeBytes(BitConverter.GetBytes(n), 4);
        }

        public void writeUInt64(Int64 n)
        {
            writeBytes(BitConverter.GetBytes(n), 8);
        }

        public void writeUInt64(UInt64 n)
        {
            writeBytes(BitConverter.GetBytes(n), 8);
        }

        public void writeFloat(Single n)
        {
            writeBytes(BitConverter.GetBytes(n), 4);
        }

        public void writeDouble(double n)
        {
            writeBytes(BitConverter.GetBytes(n), 8);
        }

        public void writeString(string str)
        {
            // A terminator is appended so readString can find the end; str.Length gives the byte
            // count because ASCII uses one byte per character.
            str += "\0";
            checkAndAlloc(str.Length);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(str), 0, data, p, str.Length); ;
            p += str.Length;
        }

        public void writeUTF8String(string str)
        {
            // UTF-8 can use several bytes per character, so the length comes from the encoded
            // array: "é" plus the terminator takes 3 bytes.
            str += "\0";
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(str);
            checkAndAlloc(bs.Length);
            Buffer.BlockCopy(bs, 0, data, p, bs.Length); ;
            p += bs.Length;
        }

        public void writePassword(string str)
        {
            // The field is always 16 bytes; unused bytes stay zero, and readPassword stops
            // scanning at the first zero.
            byte[] buffer = new byte[16];
            checkAndAlloc(16);
            Buffer.BlockCopy(System.Text.Encoding.ASCII.GetBytes(str), 0, buffer, 0, str.Length);
            Buffer.BlockCopy(buffer, 0, data, p, buffer.Length);
            p += 16;
        }

        public byte[] readBytes(int len)
        {
            checkRead(len);
            byte[] ret = new byte[len];
            Buffer.BlockCopy(data, p, ret, 0, len);
            p += len;
            return ret;
        }

        public byte[] readBytes()
        {
            // Reads everything from the cursor to size(), which yields an empty array when the
            // cursor is already there.
            return readBytes(size() - pos());
        }

        public bool readBool()
        {
            checkRead(1);
            bool ret = BitConverter.ToBoolean(data, p);
            p += 1;
            return ret;
        }

        public char readChar()
        {
            checkRead(1);
            char ret = (char)data[p];
            p += 1;
            return ret;
        }

        public sbyte readInt8()
        {
            checkRead(1);
            sbyte ret = (sbyte)data[p];
            p += 1;
            return ret;
        }
        public byte readUInt8()
        {
            checkRead(1);
            byte ret = data[p];
            p += 1;
            return ret;
        }

        public Int16 readInt16()
        {
            checkRead(2);
            Int16 ret = BitConverter.ToInt16(data, p);
            p += 2;
            return ret;
        }

        public UInt16 readUInt16()
        {
            checkRead(2);
            UInt16 ret = BitConverter.ToUInt16(data, p);
            p += 2;
            return ret;
        }

        public Int32 readInt32()
        {
            checkRead(4);
            Int32 ret = BitConverter.ToInt32(data, p);
            p += 4;
            return ret;
        }

        public UInt32 readUInt32()
        {
            checkRead(4);
            UInt32 ret = BitConverter.ToUInt32(data, p);
            p += 4;
            return ret;
        }

        public Int64 readInt64()
        {
            checkRead(8);
            Int64 ret = BitConverter.ToInt64(data, p);
            p += 8;
            return ret;
        }

        public UInt64 readUInt64()
        {
            checkRead(8);
            UInt64 ret = BitConverter.ToUInt64(data, p);
            p += 8;
            return ret;
        }

        public Single readFloat()
        {
            checkRead(4);
            Single ret = BitConverter.ToSingle(data, p);
            p += 4;
            return ret;
        }

        public double readDouble()
        {
            checkRead(8);
            double ret = BitConverter.ToDouble(data, p);
            p += 8;
            return ret;
        }

        public string readString()
        {
            // checkRead(0) only validates the cursor, so a cursor exactly at the limit yields an
            // empty string.
            checkRead(0);
            int end = readLimit();
            int i;
            // Scans for the terminator; without one, the rest of the readable data is returned and
            // the cursor ends one past the limit, so the next read throws.
            for (i = 0; p + i < end; i++)
            {
                if (data[i + p] == 0) break;
            }
            string ret = System.Text.Encoding.ASCII.GetString(data, p, i);
            // Skips the text and its terminator: "ab\0" moves the cursor by 3.
            p += i + 1;
            return ret;
        }

        public string readUTF8String()
        {
            checkRead(0);
            int end = readLimit();
            int i;
            for (i = 0; p + i < end; i++)
            {
                if (data[i + p] == 0) break;
            }
            string ret = System.Text.Encoding.UTF8.GetString(data, p, i);
            p += i + 1;
            return ret;
        }

        public string readPassword()
        {
            // Always consumes the full 16-byte field, wherever the text ends inside it.
            checkRead(16);
            int i;
            for (i = 0; i < 16; i++)
            {
                if (data[i + p] == 0) break;
            }
            string ret = System.Text.Encoding.ASCII.GetString(data, p, i);
            p += 16;
            return ret;
        }

        // 字节流字节序转换
        public static byte[] byteOrderTurn(byte[] b)
        {
            // Returns a reversed copy and leaves the input unchanged.
            byte[] rBytes = new byte[b.Length];

            for (int i = 0; i < b.Length; i++)
            {
                rBytes[i] = b[b.Length - 1 - i];
            }

            return rBytes;
        }

        // 网络字节序转换
        public static byte[] byteOrderNet(byte[] b)
        {
            // On little-endian hosts the same array is returned; on big-endian hosts a reversed
            // copy is returned.
            if (!BitConverter.IsLittleEndian)
                return byteOrderTurn(b);
            return b;
        }
    }
}
