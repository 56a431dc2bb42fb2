/*
 * Writes and reads one character customizing row as the id, the JOB value and a file name, in that
 * order. Its size estimate is 4 + 4 bytes plus two per file name character, so a file name of
 * "hero" gives 16.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zenvavan.External;
	
namespace Zenvavan.External
{
	public partial class CCharacterCostomizingTableRow : IRow
	{
		public override void doSerialize(ref List<byte> i_aBody)
		{
			int _src = 0;
			int _dest = 0;
			TableHelper.insertToBin((int)m_id, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_JOB, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((string)m_FileName, ref i_aBody, out _src, out _dest);
		}
		
		/// <summary>
		/// Reads the fields in the order doSerialize wrote them and leaves i_end just past the file
		/// name.
		/// </summary>
		public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
		{
			i_end = i_start;
			TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_JOB, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_FileName, i_aBody, i_end, out i_end);
		}

		public override UInt32 calcMemSize()
		{
			UInt32 _size = (UInt32)0; 
			_size += sizeof(int);
			_size += sizeof(int);
			_size += (UInt32)(m_FileName.Length * sizeof(char));
			return _size;
		}
	}
}
