/*
 * Keeps the player's skill data in two parts. One is a dictionary of per-skill table data keyed by
 * skill index, loaded from the skill table when constructed. The other is a list of the skills the
 * player holds, with their cooldown and press timing. Skill levels form chains through each
 * entry's previous and next level indices. AddSkill keeps only the latest added level of a chain
 * in the held list, and FindFirstLevel, IsLikeCatalog, HasSkillLevelIndex and CompareToHasLevel
 * walk these chains to relate the levels of one skill. Cooldowns are measured against Unity's
 * Time.time from the start stored by StartCoolTime, and new-skill flags mark skills for the UI.
 */
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game.Actor.Player.Manager;
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Framework.Network.DataClass
{
public class SkillInfo
{
    /// <summary>
    /// Raised by InitHasSkill after the held list is emptied, and by DelClearCallBack on its own.
    /// </summary>
    public delegate void DoClearSkill();
    public event DoClearSkill delClearCallBack;

    /// <summary>
    /// Runtime state for one held skill; m_fStartCoolTime starts at float.MinValue so a newly added
    /// skill counts as off cooldown at once.
    /// </summary>
    private class SkillState
    {
        public int m_nSkillIndex;
        public float m_fPressTime;
        public float m_fPressStartTime;
        public float m_fStartCoolTime = float.MinValue;
    }
    /// <summary>
    /// Table data for one skill index, copied from its skill table row; GetFlyweight hands out this
    /// same object rather than a copy.
    /// </summary>
    public class SkillFiyweight
    {
        public int		m_nSkillIndex;
        public int		m_nClass;
        public string	m_strName = string.Empty;
        public int		m_nLevel;
        public int		m_nGetLevel;
        public int		m_nNeedSP;
        /// <summary>
        /// Skill indices of the previous and next level in the chain; 0 ends the chain in that
        /// direction.
        /// </summary>
        public int		m_nBeforeLevel;
        public int		m_nNextLevel;
        public int		m_nActionID;
        public bool		m_bSpecial;
        public int		m_nDesc_1;
        public int		m_nDesc_2;
        public int		m_nDesc_3;
        public int		m_nDesc_Detail;
        public float	m_fCoolTime;
        public int		m_nBuff;
        public int		m_nIcon;
        public int		m_nUIOrder;
        public float m_fRadius;        
        public float m_fMaxInputTime;
        public int		m_nBasicAttack;
        /// <summary>
        /// Table create-slot value minus one, so a table value of 1 becomes 0 and a value of 0
        /// becomes -1, the same as this default.
        /// </summary>
        public int      m_nCreateSetting = -1;
        public bool m_bSkillNew = false;
    }

    /// <summary>
    /// Skills the player holds, in the order they were added; the lookups below act on the first
    /// entry with a matching index.
    /// </summary>
    List<SkillState> m_liHasSkill = new List<SkillState>();
    Dictionary<int, SkillFiyweight> m_dicSkillDictionary = new Dictionary<int, SkillFiyweight>();

	public SkillInfo()
	{
		LoadTable();
	}

    /// <summary>
    /// A skill not yet in the dictionary is added with only its action and index set and a cooldown
    /// of 0; a known skill only has its action replaced.
    /// </summary>
    public void AddAction(int i_nSkillId, int i_nAction)
    {
        SkillFiyweight	_skillFiyWeight = null;
        bool bFind = m_dicSkillDictionary.TryGetValue(i_nSkillId, out _skillFiyWeight);
        if (false == bFind)
        {
            _skillFiyWeight = new SkillFiyweight();
            _skillFiyWeight.m_nActionID = i_nAction;
            _skillFiyWeight.m_nSkillIndex = i_nSkillId;
            _skillFiyWeight.m_fCoolTime = 0;

            m_dicSkillDictionary.Add(i_nSkillId, _skillFiyWeight);
        }
        else
        {
            _skillFiyWeight.m_nActionID = i_nAction;
        }
    }

    /// <summary>
    /// Each index from the table must be unique, because Dictionary.Add throws on a duplicate key.
    /// </summary>
    void LoadTable()
    {
        int[] arrayData = CTableManager.instance.GetSkillTable();

        foreach( int nIndex in arrayData )
        {
            CPCSkillTableRow _row = CTableManager.instance.GetSkillTableRow(nIndex);
            SkillFiyweight skillFiyWeight = new SkillFiyweight();
            skillFiyWeight.m_nSkillIndex = nIndex;
            skillFiyWeight.m_nClass = _row.getJob();
            skillFiyWeight.m_strName = _row.getSkillName();
            skillFiyWeight.m_nLevel = _row.getSkillLevel();
            skillFiyWeight.m_nGetLevel = _row.getGetLevel();
            skillFiyWeight.m_nNeedSP = _row.getNeedSP();
            skillFiyWeight.m_nBeforeLevel = _row.getToBeforeSK();
            skillFiyWeight.m_nNextLevel = _row.getToNextSK();
            skillFiyWeight.m_nActionID = _row.getActionID();
            skillFiyWeight.m_bSpecial = _row.getSpecial();
            skillFiyWeight.m_nDesc_Detail = _row.getDesc_Detail();
            skillFiyWeight.m_nDesc_1 = _row.getDesc_1();
            skillFiyWeight.m_nDesc_2 = _row.getDesc_2();
            skillFiyWeight.m_nDesc_3 = _row.getDesc_3();
            skillFiyWeight.m_fCoolTime = _row.getCoolTime();
            skillFiyWeight.m_nBuff = _row.getBuff();
            skillFiyWeight.m_nIcon = _row.getIcon();
            skillFiyWeight.m_fRadius = _row.getRadius();
            skillFiyWeight.m_nUIOrder = _row.getUIOrder();
            skillFiyWeight.m_fMaxInputTime = _row.getMaxInputTime();
            skillFiyWeight.m_nBasicAttack = _row.getBasic();
            skillFiyWeight.m_nCreateSetting = _row.getCreateSlot() - 1;
            
            m_dicSkillDictionary.Add(skillFiyWeight.m_nSkillIndex, skillFiyWeight);
        }
    }

    /// <summary>
    /// Returns the held skill indices in list order; the array is empty when nothing is held.
    /// </summary>
    public int[] GetHasSkill()
    {
        List<int> liList = new List<int>();

        foreach (SkillState _value in m_liHasSkill)
        {
            liList.Add(_value.m_nSkillIndex);
        }

        return liList.ToArray();
    }

    public void InitHasSkill()
    {
        m_liHasSkill.Clear();

        if (delClearCallBack != null)
        {
            delClearCallBack();
        }
    }

    public void DelClearCallBack()
    {
        if (delClearCallBack != null)
        {
            delClearCallBack();
        }
    }

    /// <summary>
    /// Only logs a warning when the skill has no next level; it changes no state.
    /// </summary>
    public void SetUpgrade(int i_nBeforeSkillIndex)
    {
        SkillFiyweight flyweight = GetFlyweight(i_nBeforeSkillIndex);
        if (0 == flyweight.m_nNextLevel)
        {
            Util.Warring("next level skil not find" + flyweight.m_strName + "Lv" + flyweight.m_nLevel + " index :" + flyweight.m_nSkillIndex);
        }
    }

    public void Clear()
    {
    }

    public void SetSkill(int i_nSkillIndex)
    {
        AddSkill(i_nSkillIndex);
    }

    /// <summary>
    /// Levelling up goes through the same path as setting a skill, so AddSkill's removal of the
    /// previous level is what replaces the old level with the new one.
    /// </summary>
    public void LevelUpSkill(int i_nSkillIndex)
    {
        SetSkill(i_nSkillIndex);
    }

    /// <summary>
    /// Uses the dictionary indexer, so an unknown index throws KeyNotFoundException.
    /// </summary>
    public void SkillNewAllim(int i_nSkillIndex)
    {
        m_dicSkillDictionary[i_nSkillIndex].m_bSkillNew = true;
    }

    public bool SkillAllimCheck()
    {
        foreach ( KeyValuePair<int,SkillFiyweight> skill in m_dicSkillDictionary )
        {
            if( skill.Value.m_bSkillNew )
            {
                return true;
            }
        }
        return false;
    }

    public SkillFiyweight GetFlyweight(int i_nSkillIndex)
    {
        if (m_dicSkillDictionary.ContainsKey(i_nSkillIndex) == false)
        {
            return null;
        }

        return m_dicSkillDictionary[i_nSkillIndex];
    }

    /// <summary>
    /// Unknown indices are ignored. In a chain where 102's previous level is 101, adding 102
    /// removes any held 101 entry and appends 102, so a chain keeps only its latest added level.
    /// </summary>
    public void AddSkill(int i_nSkillIndex)
    {
        SkillFiyweight fiyweight = GetFlyweight(i_nSkillIndex);
        if (fiyweight == null)
            return;

        if (fiyweight.m_nBeforeLevel != 0)
        {
            m_liHasSkill.RemoveAll(state => state.m_nSkillIndex == fiyweight.m_nBeforeLevel);
        }

        SkillState newState = new SkillState();
        newState.m_nSkillIndex = i_nSkillIndex;
        m_liHasSkill.Add(newState);
    }

    public SkillFiyweight[] GetAllJobFlyweight(int i_nJob)
    {
        System.Collections.Generic.List<SkillFiyweight> list = new System.Collections.Generic.List<SkillFiyweight>();
        foreach (KeyValuePair<int, SkillFiyweight> fiyweight in m_dicSkillDictionary)
        {
            if (fiyweight.Value.m_nClass == i_nJob)
            {
                list.Add(fiyweight.Value);
            }
        }

        return list.ToArray();
    }

    public int hasNewSkill()
    {
        int count = 0;

        foreach (KeyValuePair<int, SkillFiyweight> fiyweight in m_dicSkillDictionary)
        {
            SkillFiyweight fiywt = fiyweight.Value;
            if (fiywt.m_bSkillNew == true)
            {
                count++;
            }
        }

        return count;
    }

    public bool HasSkill(int i_nSkill)
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (state.m_nSkillIndex == i_nSkill)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Follows previous-level links recursively to the chain's first level: if 103 points back to
    /// 102 and 102 to 101, whose previous level is 0, the result is 101. Returns 0 when the skill
    /// is not in the dictionary or any link on the way leads to an index that is not.
    /// </summary>
    public int FindFirstLevel(int i_nSkill)
    {
        SkillFiyweight flyWeight = GetFlyweight(i_nSkill);
        if (flyWeight == null)
            return 0;

        if (flyWeight.m_nBeforeLevel == 0)
            return i_nSkill;

        return FindFirstLevel(flyWeight.m_nBeforeLevel);
    }

    /// <summary>
    /// Two unknown skills both resolve to 0 and so also count as the same chain.
    /// </summary>
    public bool IsLikeCatalog(int i_nSkillLeft, int i_nSkillRight)
    {
        int nSkillLeftLvOne = FindFirstLevel(i_nSkillLeft);
        int nSkillRightLvOne = FindFirstLevel(i_nSkillRight);

        return (nSkillLeftLvOne == nSkillRightLvOne);
    }

    /// <summary>
    /// Checks the first level, then walks next-level links and returns the first held index in the
    /// chain; returns 0 when none is held or a link is missing.
    /// </summary>
    public int HasSkillLevelIndex(int i_nSkillIndex)
    {
        int lvOneLevel = FindFirstLevel(i_nSkillIndex);
        if (HasSkill(lvOneLevel))
            return lvOneLevel;

        SkillFiyweight fiywt = m_dicSkillDictionary[lvOneLevel];
        while (fiywt.m_nNextLevel != 0)
        {
            if (!m_dicSkillDictionary.ContainsKey(fiywt.m_nNextLevel))
                return 0;

            fiywt = m_dicSkillDictionary[fiywt.m_nNextLevel];
            if (HasSkill(fiywt.m_nSkillIndex))
                return fiywt.m_nSkillIndex;
        }

        return 0;
    }

    public bool IsSpecialSkill(int i_nSkillIndex)
    {
        SkillFiyweight skillFiy = GetFlyweight(i_nSkillIndex);

        if (skillFiy == null)
            return false;

        if (skillFiy.m_bSpecial)
            return true;

        return false;
    }

    /// <summary>
    /// Compares against the first held skill of the same chain: asking about a level 3 skill while
    /// level 1 is held sets r_nCompare to 2 and returns true. Returns false with 0 when no held
    /// skill shares the chain.
    /// </summary>
    public bool CompareToHasLevel(int i_nSkillIndex, ref int r_nCompare)
    {
        r_nCompare = 0;

        foreach (SkillState state in m_liHasSkill)
        {
            if (state.m_nSkillIndex == 0)
                continue;

            int nSkillLeftLvOne = FindFirstLevel(i_nSkillIndex);
            int nSkillRightLvOne = FindFirstLevel(state.m_nSkillIndex);

            if (nSkillLeftLvOne == nSkillRightLvOne)
            {
                SkillFiyweight cFlyweightLeft = GetFlyweight(i_nSkillIndex);
                SkillFiyweight cFlyweightRight = GetFlyweight(state.m_nSkillIndex);

                r_nCompare = cFlyweightLeft.m_nLevel - cFlyweightRight.m_nLevel;

                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Records Time.time as the cooldown start on the first held entry with this index; does
    /// nothing if the skill is not held.
    /// </summary>
    public void StartCoolTime(int i_nSkillIndex)
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                state.m_fStartCoolTime = Time.time;
                break;
            }
        }
    }

    /// <summary>
    /// Puts the start back to float.MinValue, so IsUsable and GetCoolTime treat the skill as ready
    /// again.
    /// </summary>
    public void ResetCoolTime(int i_nSkillIndex)
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                state.m_fStartCoolTime = float.MinValue;
                break;
            }
        }
    }

    /// <summary>
    /// Remaining cooldown in seconds, clamped at 0: started at 10.0 with a 5.0 cooldown, it returns
    /// 3.0 at Time.time 12.0 and 0 at 16.0. Returns float.MaxValue when the skill is unknown or not
    /// held.
    /// </summary>
    public float GetCoolTime(int i_nSkillIndex)
    {
        SkillFiyweight fly = GetFlyweight(i_nSkillIndex);
        if (fly == null)
        {
            return float.MaxValue;
        }


        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                float fTime = state.m_fStartCoolTime + fly.m_fCoolTime - Time.time;
                return fTime<0.0f?0.0f:fTime;
            }
        }

        return float.MaxValue;
    }

    /// <summary>
    /// Stores the press duration relative to the start set by SetPressStartTime, which must be
    /// called first: a start of 2.0 and a value of 2.75 store 0.75.
    /// </summary>
    public void SetPressTime(int i_nSkillIndex, float i_fPressTime )
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                state.m_fPressTime = i_fPressTime - state.m_fPressStartTime;
                break;
            }
        }

    }

    public void SetPressStartTime(int i_nSkillIndex, float i_fPressStartTime)
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                state.m_fPressStartTime = i_fPressStartTime;
                break;
            }
        }
    }

    /// <summary>
    /// Special skills are judged only by the special attack gauge reaching 1.0, whether held or
    /// not; other skills must be held and past their cooldown. The table lookup goes through
    /// NetworkManager's SkillInfo instance, not necessarily this one.
    /// </summary>
    public bool IsUsable(int i_nSkillIndex)
    {
        if (NetworkManager.instance.pSkillInfo == null)
            return false;

        SkillFiyweight fiywt = NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkillIndex);
        if (fiywt == null)
            return false;

        if (fiywt.m_bSpecial)
        {
            if (SkillSet.instance.GetSpecialAttackGage() >= 1.0f)
                return true;

            return false;
        }




        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                if (state.m_fStartCoolTime + fiywt.m_fCoolTime <= Time.time)
                {
                    return true;
                }
                else
                {
                    return false;

                }
            }
        }

        return false;
    }

    /// <summary>
    /// Returns 0 when the skill is not held.
    /// </summary>
    public float GetPressTime(int i_nSkillIndex)
    {
        foreach (SkillState state in m_liHasSkill)
        {
            if (i_nSkillIndex == state.m_nSkillIndex)
            {
                return state.m_fPressTime;
            }
        }
        return (float)0.0;
    }

    /// <summary>
    /// Returns the first held special skill's index, or 0 when none is held; held indices come
    /// through AddSkill, so each one has a dictionary entry.
    /// </summary>
    public int GetSpecial()
    {
        foreach (SkillState state in m_liHasSkill)
        {
            SkillFiyweight fiy = m_dicSkillDictionary[state.m_nSkillIndex];
            if(fiy.m_bSpecial)
            {
                return state.m_nSkillIndex;
            }
        }

        return 0;
    }
};
}
