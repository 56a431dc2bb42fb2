/*
 * Holds one stage's four difficulty slots (Easy, Normal, Hard, Hell), each with an active flag and
 * a table id. The properties read these fields and ask QuestInfoMng whether a slot's id has
 * quests, so the stored ids decide every quest answer.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game {
	/***
	 * @brief : 스테이지 맵에 보여지는 요소들을 순서대로 보관한다.
	 * */
	public class StageData {
		public const int MAX_CNT = 8;
		//
		public bool m_activeEasy = false;
		public bool m_activeNormal = false;
		public bool m_activeHard = false;
		public bool m_activeHell = false;
		//
		public int m_idTableEasy = -1;
		public int m_idTableNormal = -1;
		public int m_idTableHard = -1;
		public int m_idTableHell = -1;
		//
		public bool isActive {
			get {
				// True when at least one of the four difficulty flags is set, and false only when
				// all four are cleared.
				bool ret = !m_activeEasy && !m_activeNormal && !m_activeHard && !m_activeHell;
				return !ret;
			}
		}
		//
		public bool hasQuest {
			get {
				// Checks the slots in Easy, Normal, Hard, Hell order and returns on the first id
				// with quests, so later lookups are skipped. A slot whose id was never set still
				// sends -1 to the lookup.
				if( 0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableEasy).Length ) return true;
				if( 0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableNormal).Length ) return true;
				if( 0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableHard).Length ) return true;
				if( 0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableHell).Length ) return true;
				return false;
			}
		}
		
		/// <summary>
		/// Per-slot versions of hasQuest, each making one lookup with that slot's table id.
		/// </summary>
		public bool hasQuestInEasy {
			get {
				return (0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableEasy).Length );				
			}
		}
		
		public bool hasQuestInNormal {
			get {
				return (0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableNormal).Length );				
			}
		}
		
		public bool hasQuestInHard {
			get {
				return (0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableHard).Length );				
			}
		}
		
		public bool hasQuestInHell {
			get {
				return (0 < QuestInfoMng.instance.findQuestInfosByStageCode(m_idTableHell).Length );				
			}
		}
	}
}
