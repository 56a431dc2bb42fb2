/*
 * Writes and reads one buff row as flat bytes and estimates its size. doSerialize appends the id
 * and thirteen fields of mixed int, float and string type to a shared byte list. doDeserialize
 * reads them back from a byte array in the same order, threading the read position through each
 * call. The field order, and the type each write casts to, must match the read side field for
 * field, or the values after the first mismatch come out wrong.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zenvavan.External;
	
namespace Zenvavan.External
{
	public partial class CBuffTableRow : IRow
	{
		/// <summary>
		/// The casts choose which insertToBin overload handles each field, so they decide how each
		/// field is encoded.
		/// </summary>
		public override void doSerialize(ref List<byte> i_aBody)
		{
			int _src = 0;
			int _dest = 0;
			TableHelper.insertToBin((int)m_id, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((string)m_Comment, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Category, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((string)m_BuffDebuffName, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_BuffDebuffLv, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((float)m_Duration, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((float)m_FactorA, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((float)m_FactorB, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((float)m_FactorPercent, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Target, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((string)m_Action, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_Icon, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((float)m_FactorC, ref i_aBody, out _src, out _dest);
			TableHelper.insertToBin((int)m_ActionPriority, ref i_aBody, out _src, out _dest);
		}
		
		/// <summary>
		/// On return, i_end is the offset just past this row's last field, ready to be passed as
		/// the next row's i_start.
		/// </summary>
		public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
		{
			i_end = i_start;
			TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Category, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_BuffDebuffName, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_BuffDebuffLv, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Duration, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_FactorA, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_FactorB, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_FactorPercent, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Target, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Action, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Icon, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_FactorC, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_ActionPriority, i_aBody, i_end, out i_end);
		}

		/// <summary>
		/// Six ints and five floats give 44 fixed bytes, plus two bytes per character across the
		/// three strings. With a comment "ab", a name "Fire" and an action "x", the size is 44 + (2
		/// + 4 + 1) * 2 = 58.
		/// </summary>
		public override UInt32 calcMemSize()
		{
			UInt32 _size = (UInt32)0; 
			_size += sizeof(int);
			_size += (UInt32)(m_Comment.Length * sizeof(char));
			_size += sizeof(int);
			_size += (UInt32)(m_BuffDebuffName.Length * sizeof(char));
			_size += sizeof(int);
			_size += sizeof(float);
			_size += sizeof(float);
			_size += sizeof(float);
			_size += sizeof(float);
			_size += sizeof(int);
			_size += (UInt32)(m_Action.Length * sizeof(char));
			_size += sizeof(int);
			_size += sizeof(float);
			_size += sizeof(int);
			return _size;
		}
	}
}
