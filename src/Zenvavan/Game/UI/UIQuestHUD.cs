/*
 * Shows the name and level icon of the current town or stage. Enabling the object reads the
 * current scene code into pStageID, which flags a refresh. Update waits until the quest manager
 * has started. It then chooses the town table or the stage table by dividing the ID by 0xf4240,
 * and fills the name text, the name's table code and the level icon.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UIQuestHUD : MonoBehaviour
	{
		[SerializeField]
		private UISwitchSprite m_stageLevel;
		[SerializeField]
		private UITextFormat m_stageName;

		private int		m_stageID;
		private bool	m_isModify;

		public int pStageID
		{
			set { 
				m_stageID = value;
				m_isModify = true; 
			}
		}


		// Update is called once per frame
		void Update ()
		{
			if(BaseSingleton<QuestInfoMng>.instance.pIsStart && m_isModify)
			{
				// This is integer division. A quotient that matches neither case changes nothing
				// on screen, but the flag is still cleared below.
				int type = m_stageID / 0xf4240;
				int tableCode = 0;
				switch(type)
				{
				case 0x190:
					m_stageName.pText = BaseSingleton<Localizer>.instance.findString(BaseSingleton<CTableManager>.instance.getTownTableRow(m_stageID).getTownName());
					// The text and pTableID are both taken from the same name key; the table code
					// comes from findTableCodeByString.
					BaseSingleton<Localizer>.instance.findTableCodeByString(BaseSingleton<CTableManager>.instance.getTownTableRow(m_stageID).getTownName(),
					                                                   out tableCode);
					m_stageName.pTableID = tableCode;
					// Towns always show level switch 0, while stages use the level from their
					// table row.
					m_stageLevel.pSwitch = 0;
					break;
				case 0x192:
					m_stageName.pText = BaseSingleton<Localizer>.instance.findString(BaseSingleton<CTableManager>.instance.getStageTableRow(m_stageID).getStageName());
					BaseSingleton<Localizer>.instance.findTableCodeByString(BaseSingleton<CTableManager>.instance.getStageTableRow(m_stageID).getStageName(), out tableCode);
					m_stageName.pTableID = tableCode;
					m_stageLevel.pSwitch = BaseSingleton<CTableManager>.instance.getStageTableRow(m_stageID).getStageLevel();
					break;
				}
				m_isModify = false;
			}
		}
		
		void OnEnable ()
		{
			// The stage ID is refreshed only when a SceneManager instance exists.
			if(BaseMonoSingleton<SceneManager>.IsInstance())
				pStageID = BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode;
		}

		public void OnClose()
		{
			gameObject.SetActive( false );
		}

		public void OnOpen()
		{
			gameObject.SetActive( true );
		}
	}
}
