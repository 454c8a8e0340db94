// Small working replacement for the TSF4G TDR C# runtime (tsf4g_tdr_csharp), which no package
// registry serves: the read buffer that every record's load reads from, with only the members
// that the records call. Multi-byte values are read in network order (big-endian) until
// disableEndian() is called, and as stored (little-endian) after it.
using System;

namespace tsf4g_tdr_csharp
{
	public class TdrReadBuf
	{
		private byte[] beginPtr;
		private int length;
		private int position;
		private bool isNetEndian = true;

		public TdrReadBuf(byte[] buf, int len)
		{
			beginPtr = buf;
			length = len;
			position = 0;
		}

		public void disableEndian()
		{
			isNetEndian = false;
		}

		public int getUsedSize()
		{
			return position;
		}

		public int getLeftSize()
		{
			return length - position;
		}

		// Reads size bytes at pos into an unsigned value, in the byte order currently set.
		private TdrError.ErrorType peek(int size, int pos, ref ulong dest)
		{
			if (pos < 0 || length - pos < size)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			ulong value = 0;
			for (int i = 0; i < size; i++)
			{
				int index = isNetEndian ? pos + i : pos + size - 1 - i;
				value = (value << 8) | beginPtr[index];
			}
			dest = value;
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		private TdrError.ErrorType read(int size, ref ulong dest)
		{
			TdrError.ErrorType ret = peek(size, position, ref dest);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				position += size;
			}
			return ret;
		}

		public TdrError.ErrorType readInt8(ref sbyte dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(1, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (sbyte)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt8(ref byte dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(1, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (byte)value;
			}
			return ret;
		}

		public TdrError.ErrorType readInt16(ref short dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(2, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (short)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt16(ref ushort dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(2, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (ushort)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt16(ref ushort dest, int pos)
		{
			ulong value = 0;
			TdrError.ErrorType ret = peek(2, pos, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (ushort)value;
			}
			return ret;
		}

		public TdrError.ErrorType readInt32(ref int dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(4, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (int)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt32(ref uint dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(4, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (uint)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt32(ref uint dest, int pos)
		{
			ulong value = 0;
			TdrError.ErrorType ret = peek(4, pos, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = (uint)value;
			}
			return ret;
		}

		public TdrError.ErrorType readUInt64(ref ulong dest)
		{
			return read(8, ref dest);
		}

		public TdrError.ErrorType readFloat(ref float dest)
		{
			ulong value = 0;
			TdrError.ErrorType ret = read(4, ref value);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				dest = BitConverter.ToSingle(BitConverter.GetBytes((uint)value), 0);
			}
			return ret;
		}

		// Reads a NUL-terminated string of at most count bytes, the NUL included, into dest.
		public TdrError.ErrorType readCString(ref byte[] dest, int count)
		{
			int left = getLeftSize();
			int bound = Math.Min(count, left);
			int end = Array.IndexOf(beginPtr, (byte)0, position, Math.Max(bound, 0));
			if (end < 0)
			{
				return left < count ? TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ
					: TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			int size = end - position + 1;
			if (size > dest.Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			Array.Copy(beginPtr, position, dest, 0, size);
			position += size;
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
	}
}
