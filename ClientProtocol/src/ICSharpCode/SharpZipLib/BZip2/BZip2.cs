/*
 * Static helpers that pass a whole stream through BZip2 one byte at a time. Decompress wraps the
 * source in a BZip2InputStream and copies its output to the target until ReadByte returns -1.
 * Compress reads the source until -1 and writes each byte into a BZip2OutputStream over the
 * target.
 */
using System;
using System.IO;
namespace ICSharpCode.SharpZipLib.BZip2
{
	public sealed class BZip2
	{
		/// <summary>
		/// A private constructor, so the class offers only its static methods.
		/// </summary>
		private BZip2()
		{
		}
		public static void Decompress(Stream inStream, Stream outStream)
		{
			if (inStream == null)
			{
				throw new ArgumentNullException("inStream");
			}
			if (outStream == null)
			{
				throw new ArgumentNullException("outStream");
			}
			// The target is disposed when this block ends, even on failure, so the caller cannot
			// write to it afterwards.
			using (outStream)
			{
				using (BZip2InputStream bZip2InputStream = new BZip2InputStream(inStream))
				{
					int num = bZip2InputStream.ReadByte();
					while (num != -1)
					{
						outStream.WriteByte((byte)num);
						num = bZip2InputStream.ReadByte();
					}
				}
			}
		}
		public static void Compress(Stream inStream, Stream outStream, int blockSize)
		{
			if (inStream == null)
			{
				throw new ArgumentNullException("inStream");
			}
			if (outStream == null)
			{
				throw new ArgumentNullException("outStream");
			}
			// The source is disposed here, so the caller cannot read it after compressing.
			using (inStream)
			{
				using (BZip2OutputStream bZip2OutputStream = new BZip2OutputStream(outStream, blockSize))
				{
					for (int num = inStream.ReadByte(); num != -1; num = inStream.ReadByte())
					{
						bZip2OutputStream.WriteByte((byte)num);
					}
				}
			}
		}
	}
}
