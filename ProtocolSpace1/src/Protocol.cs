/*
 * Keeps separate 4096-byte send and receive buffers, each with its own cursor. Writes append at
 * sendPos, and reads decode big-endian values at readPos, moving it past the bytes they consume.
 */
using System;
using System.Buffers.Binary;
using System.Text;

namespace ProtocolSpace1
{
	public class Protocol
	{
		public byte[] sendBuffer = new byte[4096];
		public int sendPos;
		public byte[] readBuffer = new byte[4096];
		public int readPos;

		public void writeUInt8(byte value)
		{
			sendBuffer[sendPos] = value;
			sendPos = sendPos + 1;
		}

		public void byteReverse(byte[] bytes, bool isReverse)
		{
			if (isReverse)
				Array.Reverse(bytes);
		}

		/// <summary>
		/// Reads a 2-byte length and that many UTF-8 bytes; returns the number the string holds, else 0.
		/// </summary>
		public int readString()
		{
			int length = BinaryPrimitives.ReadUInt16BigEndian(readBuffer.AsSpan(readPos));
			string text = Encoding.UTF8.GetString(readBuffer, readPos + 2, length);
			// Skips the 2-byte length prefix and the text itself, so a length of 3 moves readPos
			// forward by 5.
			readPos = readPos + 2 + length;
			int.TryParse(text, out int value);
			return value;
		}

		public int readInt()
		{
			int value = BinaryPrimitives.ReadInt32BigEndian(readBuffer.AsSpan(readPos));
			readPos = readPos + 4;
			return value;
		}
	}
}
