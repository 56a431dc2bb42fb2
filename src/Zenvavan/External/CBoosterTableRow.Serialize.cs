/*
 * Writes and reads one booster row as a flat byte sequence and estimates its memory size.
 * doSerialize appends the id and eleven fields to a shared byte list. doDeserialize reads them
 * back from a byte array in the same order, carrying the read position from one field to the next.
 * Both methods must list the fields in the same order and with the same types, or every field
 * after the first mismatch is read from the wrong bytes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zenvavan.External;
	
namespace Zenvavan.External
{
	public partial class CBoosterTableRow : IRow
	{
		/// <summary>
		/// Appends to the caller's list, so several rows can be written one after another into the
		/// same body.
		/// </summary>
		public override void doSerialize(ref List<byte> i_aBody)
		{
			int _src = 0;
			int _dest = 0;
			TableHelper.insertToBin((int)m_id, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((string)m_Comment, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Type, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_SubType, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Exp, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Gold, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Damage, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Attack, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Duration, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_BoosterDescription, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Icon, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_RepurchaseCode, ref i_aBody, out _src, out _dest);
		}
		
		/// <summary>
		/// i_end starts at i_start, and each read moves it past the field it consumed; on return it
		/// points just after this row, where the next row's read can begin.
		/// </summary>
		public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
		{
			i_end = i_start;
			TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Type, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_SubType, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Exp, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Gold, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Damage, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Attack, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Duration, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_BoosterDescription, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Icon, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_RepurchaseCode, i_aBody, i_end, out i_end);
		}

		/// <summary>
		/// Counts four bytes for each int and two bytes for each character of the comment; a
		/// comment of "abc" gives 11 * 4 + 3 * 2 = 50.
		/// </summary>
		public override UInt32 calcMemSize()
		{
			UInt32 _size = (UInt32)0; 
			_size += sizeof(int);
			_size += (UInt32)(m_Comment.Length * sizeof(char));
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			_size += sizeof(int);
			return _size;
		}
	}
}
