// Stand-in for ProudNet (headless, written from src/'s calls): Message (byte buffer with typed Write/Read) and the Marshaler base.
using System;
using System.Buffers.Binary;
using System.Text;

namespace Nettention.Proud
{
	/// <summary>
	/// Wire layout, all little-endian, no tags or padding:
	///   RmiID ushort(2) | int 4 | short 2 | ushort 2 | long 8 | float 4 (IEEE) | byte 1 | bool 1 (0/1)
	///   Guid 16 (Guid.ToByteArray order) | ErrorType as int 4
	///   scalar (WriteScalar) = zig-zag LEB128 varint of a long
	///   string = scalar byte count + UTF-8 bytes (null is written as "")
	///   ByteArray = scalar count + bytes | NamedAddrPort = string addr + ushort port
	/// A failed Read (too few bytes left) returns false, leaves ReadOffset where it was, gives the
	/// default value and marks the message so NetCore.PostCheckReadMessage reports it.
	/// </summary>
	public class Message
	{
		private byte[] m_aData;
		private int m_iLength;
		private int m_iReadOffset;
		internal bool m_bReadFailed;

		public Message()
		{
			m_aData = new byte[64];
		}

		internal Message(byte[] data, int offset, int count)
		{
			m_aData = new byte[Math.Max(count, 16)];
			Buffer.BlockCopy(data, offset, m_aData, 0, count);
			m_iLength = count;
		}

		public int ReadOffset
		{
			get { return m_iReadOffset; }
			set { m_iReadOffset = Math.Clamp(value, 0, m_iLength); }
		}

		internal int Length
		{
			get { return m_iLength; }
		}

		internal byte[] Data
		{
			get { return m_aData; }
		}

		internal void WriteBytes(byte[] src, int offset, int count)
		{
			Span<byte> s = Grow(count);
			new ReadOnlySpan<byte>(src, offset, count).CopyTo(s);
		}

		private Span<byte> Grow(int count)
		{
			if (m_iLength + count > m_aData.Length)
			{
				Array.Resize(ref m_aData, Math.Max(m_aData.Length * 2, m_iLength + count));
			}
			Span<byte> s = new Span<byte>(m_aData, m_iLength, count);
			m_iLength += count;
			return s;
		}

		private bool Take(int count, out ReadOnlySpan<byte> s)
		{
			if (count < 0 || m_iReadOffset + count > m_iLength)
			{
				m_bReadFailed = true;
				s = ReadOnlySpan<byte>.Empty;
				return false;
			}
			s = new ReadOnlySpan<byte>(m_aData, m_iReadOffset, count);
			m_iReadOffset += count;
			return true;
		}

		#region Write
		public void Write(RmiID v) { BinaryPrimitives.WriteUInt16LittleEndian(Grow(2), (ushort)v); }
		public void Write(int v) { BinaryPrimitives.WriteInt32LittleEndian(Grow(4), v); }
		public void Write(short v) { BinaryPrimitives.WriteInt16LittleEndian(Grow(2), v); }
		public void Write(ushort v) { BinaryPrimitives.WriteUInt16LittleEndian(Grow(2), v); }
		public void Write(long v) { BinaryPrimitives.WriteInt64LittleEndian(Grow(8), v); }
		public void Write(float v) { BinaryPrimitives.WriteSingleLittleEndian(Grow(4), v); }
		public void Write(byte v) { Grow(1)[0] = v; }
		public void Write(bool v) { Grow(1)[0] = v ? (byte)1 : (byte)0; }
		public void Write(Guid v) { v.TryWriteBytes(Grow(16)); }

		public void Write(string v)
		{
			if (string.IsNullOrEmpty(v))
			{
				WriteScalar(0);
				return;
			}
			int n = Encoding.UTF8.GetByteCount(v);
			WriteScalar(n);
			Encoding.UTF8.GetBytes(v, Grow(n));
		}

		public void Write(ByteArray v)
		{
			byte[] d = (v == null || v.data == null) ? new byte[0] : v.data;
			WriteScalar(d.Length);
			WriteBytes(d, 0, d.Length);
		}

		public void Write(NamedAddrPort v)
		{
			Write(v == null ? string.Empty : v.addr);
			Write(v == null ? (ushort)0 : v.port);
		}

		public void WriteScalar(long v)
		{
			ulong u = (ulong)((v << 1) ^ (v >> 63));
			while (u >= 0x80)
			{
				Write((byte)(u | 0x80));
				u >>= 7;
			}
			Write((byte)u);
		}
		#endregion

		#region Read
		public bool Read(out RmiID v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(2, out s);
			v = ok ? (RmiID)BinaryPrimitives.ReadUInt16LittleEndian(s) : RmiID.RmiID_None;
			return ok;
		}

		public bool Read(out int v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(4, out s);
			v = ok ? BinaryPrimitives.ReadInt32LittleEndian(s) : 0;
			return ok;
		}

		public bool Read(out short v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(2, out s);
			v = ok ? BinaryPrimitives.ReadInt16LittleEndian(s) : (short)0;
			return ok;
		}

		public bool Read(out ushort v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(2, out s);
			v = ok ? BinaryPrimitives.ReadUInt16LittleEndian(s) : (ushort)0;
			return ok;
		}

		public bool Read(out long v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(8, out s);
			v = ok ? BinaryPrimitives.ReadInt64LittleEndian(s) : 0L;
			return ok;
		}

		public bool Read(out float v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(4, out s);
			v = ok ? BinaryPrimitives.ReadSingleLittleEndian(s) : 0f;
			return ok;
		}

		public bool Read(out byte v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(1, out s);
			v = ok ? s[0] : (byte)0;
			return ok;
		}

		public bool Read(out bool v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(1, out s);
			v = ok && s[0] != 0;
			return ok;
		}

		public bool Read(out Guid v)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(16, out s);
			v = ok ? new Guid(s) : Guid.Empty;
			return ok;
		}

		public bool Read(out string v)
		{
			int start = m_iReadOffset;
			long n = 0;
			ReadOnlySpan<byte> s;
			if (!ReadScalar(ref n) || n > int.MaxValue || !Take((int)n, out s))
			{
				m_iReadOffset = start;
				m_bReadFailed = true;
				v = string.Empty;
				return false;
			}
			v = Encoding.UTF8.GetString(s);
			return true;
		}

		public bool Read(out ByteArray v)
		{
			int start = m_iReadOffset;
			long n = 0;
			ReadOnlySpan<byte> s;
			if (!ReadScalar(ref n) || n > int.MaxValue || !Take((int)n, out s))
			{
				m_iReadOffset = start;
				m_bReadFailed = true;
				v = new ByteArray();
				return false;
			}
			v = new ByteArray(s.ToArray());
			return true;
		}

		public bool Read(out NamedAddrPort v)
		{
			int start = m_iReadOffset;
			v = new NamedAddrPort();
			if (!Read(out v.addr) || !Read(out v.port))
			{
				m_iReadOffset = start;
				return false;
			}
			return true;
		}

		/// <summary>On failure the value is left unchanged.</summary>
		public bool ReadScalar(ref long v)
		{
			int start = m_iReadOffset;
			ulong u = 0;
			for (int shift = 0; shift < 70; shift += 7)
			{
				byte b;
				if (!Read(out b))
				{
					m_iReadOffset = start;
					return false;
				}
				u |= (ulong)(b & 0x7F) << shift;
				if ((b & 0x80) == 0)
				{
					v = (long)(u >> 1) ^ -(long)(u & 1);
					return true;
				}
			}
			m_iReadOffset = start;
			m_bReadFailed = true;
			return false;
		}
		#endregion
	}

	/// <summary>
	/// Static Write/Read for the library's own argument types, used by generated proxies and stubs.
	/// Not static: the game derives Zenvavan.Marshaler from it and adds overloads for its types.
	/// </summary>
	public class Marshaler
	{
		public Marshaler()
		{
		}

		public static void Write(Message msg, int v) { msg.Write(v); }
		public static void Write(Message msg, byte v) { msg.Write(v); }
		public static void Write(Message msg, string v) { msg.Write(v); }
		public static void Write(Message msg, ushort v) { msg.Write(v); }
		public static void Write(Message msg, short v) { msg.Write(v); }
		public static void Write(Message msg, long v) { msg.Write(v); }
		public static void Write(Message msg, Guid v) { msg.Write(v); }
		public static void Write(Message msg, float v) { msg.Write(v); }
		public static void Write(Message msg, bool v) { msg.Write(v); }
		public static void Write(Message msg, NamedAddrPort v) { msg.Write(v); }
		public static void Write(Message msg, ByteArray v) { msg.Write(v); }
		public static void Write(Message msg, ErrorType v) { msg.Write((int)v); }

		public static bool Read(Message msg, out int v) { return msg.Read(out v); }
		public static bool Read(Message msg, out byte v) { return msg.Read(out v); }
		public static bool Read(Message msg, out string v) { return msg.Read(out v); }
		public static bool Read(Message msg, out ushort v) { return msg.Read(out v); }
		public static bool Read(Message msg, out short v) { return msg.Read(out v); }
		public static bool Read(Message msg, out long v) { return msg.Read(out v); }
		public static bool Read(Message msg, out Guid v) { return msg.Read(out v); }
		public static bool Read(Message msg, out float v) { return msg.Read(out v); }
		public static bool Read(Message msg, out bool v) { return msg.Read(out v); }
		public static bool Read(Message msg, out NamedAddrPort v) { return msg.Read(out v); }
		public static bool Read(Message msg, out ByteArray v) { return msg.Read(out v); }

		public static bool Read(Message msg, out ErrorType v)
		{
			int i;
			bool ok = msg.Read(out i);
			v = (ErrorType)i;
			return ok;
		}
	}
}
