/*
 * Wraps one server bonus event and turns its codes into localized text for display. update copies
 * every field from a CEventBonus, so the same object can be refreshed. The getters look up strings
 * and icons through UIWorld and Localizer each time they are read.
 */
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Common.Event;
using Zenvavan.Game.UI;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
	public class GameEvent
	{
		int m_uniqueIndex;
		EVENT_BONUS_TYPE m_eventType;
		EVENT_BONUS_APPLY_TYPE m_applyType;
		int m_applyValue;
		byte m_percent;

		public GameEvent(CEventBonus i_event)
		{
			update(i_event);
		}

		public void update(CEventBonus i_event)
		{
			m_uniqueIndex = i_event.m_uniqueIndex;
			m_eventType = (EVENT_BONUS_TYPE)i_event.m_eventType;
			m_applyType = (EVENT_BONUS_APPLY_TYPE)i_event.m_applyType;
			m_applyValue = i_event.m_applyValue;
			m_percent = i_event.m_percent;
		}

		public int pUniqueIndex
		{
			get
			{
				return m_uniqueIndex;
			}
		}

		public string pEventType
		{
			get
			{
				int iCode = UIWorld.instance.getGameInfoCodeStringTable(m_eventType);
				return Localizer.instance.getString(iCode);
			}
		}

		public string pEventApplyType
		{
			get
			{
				int iCode = 0;
				// For grade and town the apply value is used directly as an id. For difficulty it
				// is one higher than the eDifficulty value, so an apply value of 1 maps to
				// eDifficulty 0. The town case returns the localized town name directly, and an
				// unmatched apply type leaves code 0.
				switch (m_applyType)
				{
					case EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_ENTIRE: iCode = UIWorld.instance.getDifficultyCodeStringTable(Game.AIWorld.eDifficulty.All); break;
					case EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_MONSTER_GRADE: iCode = UIWorld.instance.getGradeCodeStringTable((Game.Actor.AI.eAIGrade)m_applyValue); break;
					case EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_TOWN: return Localizer.instance.findString(BaseSingleton<External.CTableManager>.instance.getTownTableRow(m_applyValue).getTownName());
					case EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_DIFFICULT: iCode = UIWorld.instance.getDifficultyCodeStringTable((Game.AIWorld.eDifficulty)(m_applyValue - 1)); break;
				}
				return Localizer.instance.getString(iCode);
			}
		}

		public int pValue
		{
			get
			{
				// Returns the bonus percent, not m_applyValue.
				return m_percent;
			}
		}

		public string pIconSpriteName
		{
			get
			{
				return UIWorld.instance.getGameInfoIconSpriteName(m_eventType);
			}
		}
	}
}
