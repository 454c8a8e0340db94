using System.IO;
using System.Text;
using tsf4g_tdr_csharp;

namespace GameData.Tests
{
	/// <summary>
	/// Writes the bytes a sender would: values little-endian (BinaryWriter's order) and strings
	/// NUL-terminated.
	/// </summary>
	public sealed class Wire
	{
		/// <summary>
		/// Backing store for every write; Buf copies it out with ToArray, so later writes leave an
		/// already returned buffer unchanged.
		/// </summary>
		private readonly MemoryStream stream = new MemoryStream();
		private readonly BinaryWriter writer;

		public Wire()
		{
			writer = new BinaryWriter(stream);
		}

		/// <summary>
		/// Each helper appends its values in argument order and returns this so calls chain; new
		/// Wire().I(1).Str("a") gives 01 00 00 00 61 00.
		/// </summary>
		public Wire I(params int[] values) { foreach (int v in values) writer.Write(v); return this; }
		public Wire U(params uint[] values) { foreach (uint v in values) writer.Write(v); return this; }
		public Wire L(params ulong[] values) { foreach (ulong v in values) writer.Write(v); return this; }
		public Wire H(params short[] values) { foreach (short v in values) writer.Write(v); return this; }
		public Wire W(params ushort[] values) { foreach (ushort v in values) writer.Write(v); return this; }
		/// <summary>
		/// The array is written as given, with no length prefix.
		/// </summary>
		public Wire B(params byte[] values) { writer.Write(values); return this; }
		public Wire F(params float[] values) { foreach (float v in values) writer.Write(v); return this; }
		public Wire Zeros(int count) { writer.Write(new byte[count]); return this; }

		public Wire Str(string text)
		{
			// Encoding.ASCII turns non-ASCII characters into '?', then the terminator follows.
			writer.Write(Encoding.ASCII.GetBytes(text));
			writer.Write((byte)0);
			return this;
		}

		public TdrReadBuf Buf()
		{
			// Flush first so nothing the writer holds is missing from ToArray.
			writer.Flush();
			byte[] bytes = stream.ToArray();
			return new TdrReadBuf(bytes, bytes.Length);
		}

		/// <summary>Text of a C string buffer, up to its NUL.</summary>
		public static string Text(byte[] buffer)
		{
			// With no NUL, IndexOf gives -1 and the whole buffer is read.
			int end = System.Array.IndexOf(buffer, (byte)0);
			return Encoding.ASCII.GetString(buffer, 0, end < 0 ? buffer.Length : end);
		}

		/// <summary>construct() then load(ref buf, cutVer), as a caller does.</summary>
		public static TdrError.ErrorType Load(tsf4g_csharp_interface record, ref TdrReadBuf buf, uint cutVer = 0)
		{
			// A failing construct fails the test here instead of showing up as a load error.
			Xunit.Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, record.construct());
			return record.load(ref buf, cutVer);
		}
	}
}
