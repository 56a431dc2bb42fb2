/*
 * Gives the table tools their file paths, a big-endian binary format and text-cell parsing. The
 * row classes that TableRowBuilder generates call insertToBin to append each field to a shared
 * byte list, and searchFromBin to read the fields back in the same order. Each read starts at the
 * end offset returned by the previous read. The parsing overloads turn spreadsheet cells into
 * typed values and throw with CargoBase's current code and key when a cell is malformed. Static
 * scratch buffers are shared by all calls, so every read fills and decodes one buffer before it
 * returns.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using Zenvavan.External;

namespace Zenvavan.External
{
	public static class TableHelper
	{
		public const string DEFAULT_NAME = "Must Set Name" ;
		
		/// <summary>
		/// Each path is rebuilt from Application.dataPath on every access, so the paths follow the
		/// project location without caching.
		/// </summary>
		public static string rootTableCSPath
		{
			get
			{
				return string.Format("{0}/Work/Script/External/Table/", Application.dataPath);
			}
		}
		
		public static string rootTableCPPPath
		{
			get
			{
				return string.Format("{0}/../../Common/src/ServerCommon/ServerCommon/Table/",Application.dataPath);
			}
		}
		
		public static string DATA_ROOT_PATH
		{
			get
			{
				return string.Format("{0}/Work/Data/", Application.dataPath) ;
			}
		}
		
		public static string TABLE_ROOT_PATH
		{
			get
			{
				return string.Format("{0}/Work/Data/Table/",Application.dataPath);
			}
		}
		
		public static string TABLE_FORMAT_VERSION_PATH
		{
			get
			{
				return string.Format("{0}/Work/Resource/Table/TableFormatVersion.txt", Application.dataPath);
			}
		}

		public static string TABLE_VERSION_PATH
		{
			get
			{
				return string.Format("{0}/Table/TableVersion.txt", DATA_ROOT_PATH);
			}
		}
		
		/// <summary>
		/// Scratch buffers reused by every call; an int or float read copies exactly 4 bytes into
		/// its buffer and then decodes it.
		/// </summary>
		private static List<byte> ms_aTempBytes = new List<byte>() ;
		private static byte[] ms_aIntBytes = new byte[4] ;
		private static byte[] ms_aFloatBytes = new byte[4] ;
		private static byte[] ms_aBoolBytes = new byte[1] ;
		private static byte[] ms_aCharBytes = new byte[2] ;
		/// <summary>
		/// Starts at 2048 bytes and is replaced by a larger array when a longer string record is
		/// read, and it never shrinks.
		/// </summary>
		private static byte[] ms_aStringBytes = new byte[2048] ;
		
		
		/// <summary>
		/// Appends the 4 big-endian bytes of the int; i_start and i_end bound them as the range
		/// [start, end) in the list.
		/// </summary>
		public static void insertToBin( int i_int, ref List<byte> i_contianer, out int i_start, out int i_end )
		{
			i_start = i_contianer.Count ;
			byte[] serializeInt = TableHelper.serializeInt(i_int) ;
			foreach( byte i in serializeInt )
				i_contianer.Add( i ) ;
			i_end = i_contianer.Count ;
		}
		/// <summary>
		/// Reads 4 bytes at i_start and sets i_end to i_start+4 even when the data is too short, in
		/// which case i_int is -1.
		/// </summary>
		public static void searchFromBin( out int i_int, byte[] i_contianer, int i_start, out int i_end )
		{
			i_end = i_start+4 ;
			if( i_end > i_contianer.Length )
			{
				i_int = -1 ;
				return ;
			}
			int j = 0 ;
			for( int i = i_start ; i < i_end ; ++i )
				ms_aIntBytes[j++] = i_contianer[i] ;
			i_int = deserializeInt(ms_aIntBytes) ;
		}
		
		public static void insertToBin( float i_float, ref List<byte> i_contianer, out int i_start, out int i_end )
		{
			i_start = i_contianer.Count ;
			byte[] serializeFloat = TableHelper.serializeFloat(i_float) ;
			foreach( byte i in serializeFloat )
				i_contianer.Add( i ) ;
			i_end = i_contianer.Count ;
		}
		/// <summary>
		/// Same layout as the int read; a short buffer yields 0.0f instead of a decoded value.
		/// </summary>
		public static void searchFromBin( out float i_float, byte[] i_contianer, int i_start, out int i_end )
		{
			i_end = i_start+4 ;
			if( i_end > i_contianer.Length )
			{
				i_float = 0.0f ;
				return ;
			}
			int j = 0 ;
			for( int i = i_start ; i < i_end ; ++i )
				ms_aFloatBytes[j++] = i_contianer[i] ;
			i_float = deserializeFloat(ms_aFloatBytes) ;
		}
		
		public static void insertToBin( bool i_bool, ref List<byte> i_contianer, out int i_start, out int i_end )
		{
			i_start = i_contianer.Count ;
			byte[] serializeBool = TableHelper.serializeBool(i_bool);
			foreach( byte i in serializeBool )
				i_contianer.Add( i ) ;
			i_end = i_contianer.Count ;
		}
		/// <summary>
		/// A bool takes exactly one byte, so i_end is i_start+1.
		/// </summary>
		public static void searchFromBin( out bool i_bool, byte[] i_contianer, int i_start, out int i_end )
		{
			i_end = i_start+1 ;
			if( i_end > i_contianer.Length )
			{
				i_bool = false ;
				return ;
			}
			int j = 0 ;
			for( int i = i_start ; i < i_end ; ++i )
				ms_aBoolBytes[j++] = i_contianer[i] ;
			i_bool = deserializeBool(ms_aBoolBytes) ;
		}

		public static void insertToBin( string i_string, ref List<byte> i_contianer, out int i_start, out int i_end )
		{
			i_start = i_contianer.Count ;
			byte[] serializeString = TableHelper.serializeString(i_string);
			foreach( byte i in serializeString )
				i_contianer.Add( i ) ;
			i_end = i_contianer.Count ;
		}
		/// <summary>
		/// A string record is a 4-byte character count followed by 2 big-endian bytes per
		/// character. For example, "AB" is 00 00 00 02 00 41 00 42, so i_end = start+4+2*2 =
		/// start+12. When the record runs past the end of the buffer, the result is "?".
		/// </summary>
		public static void searchFromBin( out string i_string, byte[] i_contianer, int i_start, out int i_end )
		{
			int length = 0 ;
			int nLengthEnd = 0 ;
			searchFromBin( out length, i_contianer, i_start, out nLengthEnd ); // 문자열의 길이
			
			i_end = i_start+4+length*2 ;
			if( i_end > i_contianer.Length )
			{
				i_string = "?" ;
				return ;
			}
			int j = 0 ;
			// The whole record, prefix included, is copied to the start of the scratch buffer,
			// because deserializeString expects the length at index 0.
			if( i_end - i_start > ms_aStringBytes.Length )
				ms_aStringBytes = new byte[i_end - i_start] ;
			for( int i = i_start ; i < i_end ; ++i )
				ms_aStringBytes[j++] = i_contianer[i] ;
			i_string = deserializeString(ms_aStringBytes) ;
		}
		
		/// <summary>
		/// BitConverter gives host byte order, so the bytes are reversed on little-endian hosts;
		/// the output is always big-endian there.
		/// </summary>
		public static Byte[] serializeInt( int i_int )
		{
			byte[] convert = BitConverter.GetBytes(i_int) ;
			if( BitConverter.IsLittleEndian )
				Array.Reverse(convert);
			return convert ;
		}
		
		public static int deserializeInt( Byte[] i_aByte )
		{
			int value = 0 ;
			if( BitConverter.IsLittleEndian )
			{
				// Rebuilds the value from big-endian bytes; for example, 00 00 01 02 gives 256+2 =
				// 258.
				value += i_aByte[0] << 24 ;
				value += i_aByte[1] << 16 ;
				value += i_aByte[2] << 8 ;
				value += i_aByte[3] ;
			}
			else
			{
				value += i_aByte[3] << 24 ;
				value += i_aByte[2] << 16 ;
				value += i_aByte[1] << 8 ;
				value += i_aByte[0] ;
			}
			return value ;
		}
		
		public static Byte[] serializeBool( bool i_bool )
		{
			byte[] convert = BitConverter.GetBytes(i_bool) ;
			if( BitConverter.IsLittleEndian )
				Array.Reverse(convert) ;
			return convert ;
		}
		
		public static bool deserializeBool( Byte[] i_aByte )
		{
			bool to_bool = BitConverter.ToBoolean( i_aByte, 0 ) ;
			return to_bool ;
		}
		
		public static Byte[] serializeFloat( float i_float )
		{
			byte[] convert = BitConverter.GetBytes(i_float) ;
			if( BitConverter.IsLittleEndian )
				Array.Reverse(convert);
			return convert ;
		}
		
		/// <summary>
		/// Decodes the IEEE 754 single-precision bits by hand: the value is the sign times the
		/// mantissa with its implicit leading 1, times 2^(exponent-150). For 1.0f, the bits
		/// 0x3F800000 give exponent 127 and mantissa 0x800000 = 2^23, so 2^23 * 2^(127-150) = 1.
		/// </summary>
		public static float deserializeFloat( Byte[] i_aByte )
		{
			int intFrome4Bytes = deserializeInt(i_aByte) ;           
			// The int is widened to long for the mask, so a negative int still has bit 31 set and
			// gives -1.
			int sign = ((intFrome4Bytes & 0x80000000L) == 0) ? 1 : -1;
			int exponent = (intFrome4Bytes & 0x7F800000) >> 23;
			
			int mantissa = (intFrome4Bytes & 0x007FFFFF);
			mantissa = mantissa | 0x00800000;
			
			float to_float = (float)(sign * mantissa * Mathf.Pow(2, exponent-150));
			return to_float ;
		}
		
		public static Byte[] serializeDouble( double i_double )
		{
			byte[] convert = BitConverter.GetBytes(i_double) ;
			if( BitConverter.IsLittleEndian )
				Array.Reverse(convert);
			return convert ;
		}
		
		/// <summary>
		/// On little-endian hosts this reverses the caller's array in place, so the array is left
		/// in host order after the call.
		/// </summary>
		public static double deserializeDouble( Byte[] i_aByte )
		{
			if( BitConverter.IsLittleEndian )
				Array.Reverse(i_aByte);
			double to_double = BitConverter.ToDouble( i_aByte, 0 ) ;
			return to_double ;
		}
		
		/// <summary>
		/// Builds the same layout that searchFromBin(string) reads: a big-endian length, then each
		/// UTF-16 code unit high byte first. The result is a copy made by ToArray, so later calls
		/// do not change it.
		/// </summary>
		public static Byte[] serializeString( string i_str )
		{
			ms_aTempBytes.Clear() ;
			byte[] iBytes = serializeInt( i_str.Length ) ;
			foreach( byte i in iBytes )
				ms_aTempBytes.Add( i ) ;
			foreach( char c in i_str.ToCharArray() )
			{
				byte[] cBytes = BitConverter.GetBytes(c) ;
				if( BitConverter.IsLittleEndian )
					Array.Reverse(cBytes);
				foreach( byte i in cBytes )
					ms_aTempBytes.Add( i ) ;
			}
			return ms_aTempBytes.ToArray() ;
		}
		
		public static string deserializeString( Byte[] i_aByte )
		{
			ms_aIntBytes[0] = i_aByte[0] ;
			ms_aIntBytes[1] = i_aByte[1] ;
			ms_aIntBytes[2] = i_aByte[2] ;
			ms_aIntBytes[3] = i_aByte[3] ;
			int length = deserializeInt(ms_aIntBytes) ;
			char[] value = new char[length] ;
			// The index i starts at 2, so i*2 skips the 4-byte length prefix; character k is read
			// from bytes 4+2k and 5+2k.
			for( int i = 2 ; i < length+2 ; ++i )
			{
				ms_aCharBytes[0] = i_aByte[i*2] ;
				ms_aCharBytes[1] = i_aByte[i*2+1] ;
				if( BitConverter.IsLittleEndian )
				{
					value[i-2] = (char)ms_aCharBytes[1] ;
					value[i-2] += (char)(ms_aCharBytes[0] << 8) ;
				}
				else
				{
					value[i-2] = (char)ms_aCharBytes[0] ;
					value[i-2] += (char)(ms_aCharBytes[1] << 8) ;
				}
			}
			string to_string = new string(value) ;
			return to_string ;
		}
		
		
		/// <summary>
		/// An empty cell gives 0, and any text that int.TryParse rejects throws with the current
		/// table code and key.
		/// </summary>
		public static void parsing( string i_cell, out int o_value)
		{
			if( string.Empty == i_cell )
			{
				o_value = 0 ;
				return ;
			}
			
			if( false == int.TryParse( i_cell, out o_value ) ) 
			{
				throw new Exception( string.Format( "can not parsing int cell: {0} / {1} / {2}", i_cell, CargoBase.pCurrentCode, CargoBase.pCurrentKey )) ;
			}
			else
			{
				o_value = int.Parse(i_cell) ;
			}
		}
		public static void parsing( string i_cell, out float o_value)
		{
			if( string.Empty == i_cell )
			{
				o_value = 0.0f ;
				return ;
			}
			
			// Uses the invariant culture and allows thousands separators, so "1,234.5" parses to
			// 1234.5 on any locale.
			if( false == float.TryParse( i_cell, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out o_value ) ) 
			{
				throw new Exception( string.Format( "can not parsing float cell: {0} / {1} / {2}", i_cell, CargoBase.pCurrentCode, CargoBase.pCurrentKey ) ) ;
			}
			else
			{
				o_value = float.Parse(i_cell, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture) ;
			}
		}
		/// <summary>
		/// String cells pass through unchanged, including empty ones.
		/// </summary>
		public static void parsing( string i_cell, out string o_value)
		{
			o_value = i_cell ;
		}
		/// <summary>
		/// An empty cell gives false, and anything other than a true or false word accepted by
		/// bool.TryParse throws.
		/// </summary>
		public static void parsing( string i_cell, out bool o_value)
		{
			if( string.Empty == i_cell )
			{
				o_value = false ;
				return ;
			}
			
			if( false == bool.TryParse( i_cell, out o_value ) ) 
			{
				throw new Exception( string.Format( "can not parsing bool cell: {0} / {1} / {2}", i_cell, CargoBase.pCurrentCode, CargoBase.pCurrentKey ) ) ;
			}
			else
			{
				o_value = bool.Parse(i_cell) ;
			}
		}
	}
}
