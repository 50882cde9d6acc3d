/*
 * Packs and unpacks little-endian unsigned 16- and 32-bit integers at an offset in a byte array,
 * and converts byte arrays to uppercase hex text and back.
 */
using System;
using System.Text;

namespace RalreNex.Shared.Common
{
	/// <summary>
	/// Reads and writes little-endian integers in byte arrays and converts byte arrays to and from
	/// hex text.
	/// </summary>
	public static class BinaryConverter
	{
		public static UInt32 ReadInt32(byte[] buffer, int offset)
		{
			// The lowest address holds the lowest byte: bytes 78 56 34 12 give 0x12345678.
			return (UInt32)(buffer[offset] | buffer[offset + 1] << 8 | buffer[offset + 2] << 16 | buffer[offset + 3] << 24);
		}

		public static UInt16 ReadInt16(byte[] buffer, int offset)
		{
			return (UInt16)(buffer[offset] | buffer[offset + 1] << 8);
		}

		public static void WriteInt32(byte[] buffer, int offset, UInt32 value)
		{
			// The low half goes first, so 0x12345678 is written as 78 56 34 12.
			WriteInt16(buffer, offset, (UInt16)value);
			WriteInt16(buffer, offset + 2, (UInt16)(value >> 16));
		}

		public static void WriteInt16(byte[] buffer, int offset, UInt16 value)
		{
			buffer[offset] = (byte)value;
			buffer[offset + 1] = (byte)(value >> 8);
		}

		public static string ArrayToHex(byte[] data)
		{
			StringBuilder sb = new StringBuilder(data.Length * 2);
			foreach (byte b in data)
			{
				sb.Append(b.ToString("X2"));
			}
			return sb.ToString();
		}

		public static byte[] HexToArray(string hex)
		{
			// Two hex digits make one byte, and an odd trailing digit is dropped, so "A9F" gives
			// one byte, 0xA9.
			byte[] data = new byte[hex.Length / 2];
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return data;
		}
	}
}
