/*
 * Loads the combo-skill table once, at construction of the singleton. It keeps each row's raw
 * chain of up to four skill ids under the row id, and groups the row ids by class. Callers can
 * count a class's combos, map a class-local position to a row id, or fetch a chain by position or
 * by row id.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.Actor.Player
{
public class ComboSkillManager : BaseSingleton<ComboSkillManager> 
{
	/// <summary>
	/// Class to row ids, in table order; the list position is the index used by GetComboIndex and
	/// GetComboSkill.
	/// </summary>
	private Dictionary<int, List<int>> m_dicClassComboSkill = new Dictionary<int, List<int>>();
	/// <summary>
	/// Row id to the chain of skill ids.
	/// </summary>
	private Dictionary<int, List<int>> m_dicComboChain = new Dictionary<int, List<int>>();
	
	public ComboSkillManager()
	{
		FillChain();
	}
	
	private void FillChain()
	{
		int[] nids = BaseSingleton<CTableManager>.instance.GetComboSkillTable();
		if (nids.Length == 0) return;

		foreach (int id in nids)
		{
		    CComboSkillTableRow cRow = BaseSingleton<CTableManager>.instance.GetCComboSkillTableRow(id);
		    int combo1 = cRow.getCombo_1();//1st
            int combo2 = cRow.getCombo_2();//2nd
            int combo3 = cRow.getCombo_3();//3rd
            int combo4 = cRow.getCombo_4();//4th
            int nClass = cRow.getClass();
            
            // Rows lacking the first two steps are skipped entirely. A fourth step is kept only
            // when a third exists.
            if (combo1 == 0 || combo2 == 0)
                continue;

			List<int> liCombo = new List<int>();
			liCombo.Add(combo1);
			liCombo.Add(combo2);
			if (combo3 != 0)
			{
				liCombo.Add(combo3);
				if (combo4 != 0)
				{
					liCombo.Add(combo4);
				}
			}

            if (!m_dicClassComboSkill.ContainsKey(nClass)) {
				m_dicClassComboSkill.Add(nClass, new List<int>());
			}
			m_dicClassComboSkill[nClass].Add(id);
			
			// Dictionary.Add throws if a row id appears twice in the table.
			m_dicComboChain.Add(id, liCombo);
		}
	}
	
	public int GetCount(int i_nClass)
	{
		if (!m_dicClassComboSkill.ContainsKey(i_nClass))
		{
			return 0;
		}
		return m_dicClassComboSkill[i_nClass].Count;
	}
	
	/// <summary>
	/// Returns 0 both for an unknown class and for an out-of-range position; only the latter logs a
	/// warning.
	/// </summary>
	public int GetComboIndex(int i_nClass, int i_nIndex)
	{
		if (!m_dicClassComboSkill.ContainsKey(i_nClass))
		{
			return 0;
		}
		List<int> liIDList = m_dicClassComboSkill[i_nClass];
		if (liIDList.Count <= i_nIndex)
		{
			Util.Warring(" wrong combo index ");
			return 0;
		}
		return liIDList[i_nIndex];
	}
	
	/// <summary>
	/// Returns the stored list itself, so a caller's changes alter the cached chain.
	/// </summary>
	public List<int> GetComboSkill(int i_nClass, int i_nIndex)
	{
		if (!m_dicClassComboSkill.ContainsKey(i_nClass))
		{
			return null;
		}
		List<int> liIDList = m_dicClassComboSkill[i_nClass];
		if (liIDList.Count <= i_nIndex)
		{
			Util.Warring(" wrong combo index ");
			return null;
		}
		return m_dicComboChain[liIDList[i_nIndex]];
	}
	
	/// <summary>
	/// Keyed by table row id, not by a class-local position.
	/// </summary>
	public List<int> GetCombolSkill(int i_nComboIndex)
	{
		if (!m_dicComboChain.ContainsKey(i_nComboIndex))
		{
			return null;
		}
		return m_dicComboChain[i_nComboIndex];
	}
}
}
