/*
 * Expands the combo-skill table into every concrete chain of skill ids and tracks the player's
 * progress along them. Each table entry packs a base id and a starting last digit, and the
 * expansion varies each step's last digit from that digit up to 10. SetSkill narrows the candidate
 * chains to those matching the skills used so far and returns the possible next skills. When
 * nothing matches, it restarts from chains that begin with the used skill.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Framework;
namespace Zenvavan.Game.Actor.Player
{
public class ComboManager
{
    /// <summary>
    /// Number of steps matched so far; it is also the position in each chain that the next SetSkill
    /// is checked against.
    /// </summary>
    private int m_nCurrentComboIndex;

    private List<List<int>> m_liComboChain = new List<List<int>>();

    /// <summary>
    /// Chains still consistent with the skills used since the last restart.
    /// </summary>
    private List<List<int>> m_liEnableList = new List<List<int>>();

    public ComboManager()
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

            if (combo1 == 0 || combo2 == 0)
                continue;

            // For example, combo1 1203, combo2 1305 and combo3 0 give i from 3 to 10 and j from 5
            // to 10: 48 two-step chains, from [1203, 1305] to [1210, 1310].
            for (int i = combo1 % 10; i < 11; i++)
            {
                for (int j = combo2 % 10; j < 11; j++)
                {
                    if (combo3 == 0)
                    {
                        List<int> liCombo = new List<int>();
                        liCombo.Add(combo1 / 10 * 10 + i);
                        liCombo.Add(combo2 / 10 * 10 + j);
                        m_liComboChain.Add(liCombo);
                    }
                    else
                    {
                        for (int k = combo3 % 10; k < 11; k++)
                        {
                            if (combo4 == 0)
                            {
                                List<int> liCombo = new List<int>();
                                liCombo.Add(combo1 / 10 * 10 + i);
                                liCombo.Add(combo2 / 10 * 10 + j);
                                liCombo.Add(combo3 / 10 * 10 + k);
                                m_liComboChain.Add(liCombo);
                            }
                            else
                            {
                                for (int l = combo4 % 10; l < 11; l++)
                                {
                                    List<int> liCombo = new List<int>();
                                    liCombo.Add(combo1 / 10 * 10 + i);
                                    liCombo.Add(combo2 / 10 * 10 + j);
                                    liCombo.Add(combo3 / 10 * 10 + k);
                                    liCombo.Add(combo4 / 10 * 10 + l);
                                    m_liComboChain.Add(liCombo);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public void ClearCombo()
    {
        m_nCurrentComboIndex = 0;
    }

    public int GetComboCout()
    {
        return m_nCurrentComboIndex;
    }

    /// <summary>
    /// A skill of 0 returns an empty array and keeps progress. The source list is copied when
    /// mid-combo because m_liEnableList is cleared and refilled inside the loop. Next skills are
    /// not deduplicated. Example: with chains [11,21,31] and [11,22], skills 11, 21, 31 return
    /// {21,22}, {31} and {}. Then 11 finds no chain longer than 3, so it restarts and returns
    /// {21,22} again.
    /// </summary>
    public void SetSkill(int i_nSkill, out int[] i_aNextCombo)
    {
        List<int> liNextSkill = new List<int>();
        if (i_nSkill == 0)
        {
			i_aNextCombo = liNextSkill.ToArray();
            return;
        }
	

        List<List<int>> liSource = m_nCurrentComboIndex > 0 ? new List<List<int>>(m_liEnableList) : m_liComboChain;
        m_liEnableList.Clear();
        foreach (List<int> liChain in liSource)
        {
            if (liChain.Count <= m_nCurrentComboIndex)
                continue;

            if (liChain[m_nCurrentComboIndex] != i_nSkill)
                continue;

            if (liChain.Count > m_nCurrentComboIndex + 1)
            {
                liNextSkill.Add(liChain[m_nCurrentComboIndex + 1]);
            }

            m_liEnableList.Add(liChain);
        }

        if (m_liEnableList.Count > 0)
        {
            m_nCurrentComboIndex++;
        }
        else
        {
            m_nCurrentComboIndex = 0;
            foreach (List<int> liChain in m_liComboChain)
            {
                if (liChain[0] != i_nSkill)
                    continue;

                // Index 1 always exists here because chains are built only when combo1 and combo2
                // are nonzero.
                liNextSkill.Add(liChain[m_nCurrentComboIndex + 1]);
                m_liEnableList.Add(liChain);
            }
            if (m_liEnableList.Count > 0)
            {
                m_nCurrentComboIndex++;
            }
        }

        i_aNextCombo = liNextSkill.ToArray();
    }
}
}
