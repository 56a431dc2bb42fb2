/*
 * Runs the create-room popup that lists stages available for a new party. On enable it subscribes
 * to two AutoPartyInfo events, requests the available stages and shows the current town's name.
 * Each stage update grows a row pool as needed, fills up to 24 rows and hides the rest. The close
 * event deactivates the popup.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UICreateRoom : MonoBehaviour 
	{
		/// <summary>
		/// Rows are filled only for list entries 0-23; later entries are not displayed.
		/// </summary>
		private const int MAX_COUNT = 24; // 배열은 1 부터 순서대로. 24가 최대 이므로

		[SerializeField]
		private UIAbleStage					m_uiAbleStagePrefab;

		[SerializeField]
		private Transform					m_uiAbleStageRoot;

		[SerializeField]
		private UITextFormat				m_AreaName;	// 지역명
		

		private List<UIAbleStage>			m_aUiAbleStageList = new List<UIAbleStage>();
		private void onResize(int i_size)
		{
			UIWorldFunction.showLoadProgress();
			if(m_aUiAbleStageList.Count>=i_size)
				return;
			// Adds rows from the current pool count up to i_size, keeping existing rows; each new
			// row starts inactive and takes this object's layer.
			for( int ii=m_aUiAbleStageList.Count ; ii<i_size ; ii++)
			{
				UIAbleStage prefab = (UIAbleStage)Instantiate(m_uiAbleStagePrefab);
				prefab.transform.parent = m_uiAbleStageRoot;
				prefab.transform.localPosition = Vector3.zero;
				prefab.transform.localScale = new Vector3(1,1,1);
				m_aUiAbleStageList.Add(prefab);
				UIWorldUtilily.allChildLayerSetting(prefab.transform, gameObject.layer);
				prefab.gameObject.SetActive(false);
			}
			UIWorldUtilily.repositionPanel(gameObject);
			UIWorldFunction.hideLoadProgress();
		}
		
		private void Awake()
		{
		}

		private void OnEnable()
		{
			AutoPartyInfo.updateAbleStageUIHandler 					+= onUpdateAbleStageUI;
			AutoPartyInfo.updateClosePartyCreateUIHandler			+= onClose;

			// The handlers above are attached before this request, so its reply's update event
			// reaches onUpdateAbleStageUI.
			BaseSingleton<AutoPartyInfo>.instance.sendAvailableStageReq();

			int codeTown = BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode;
			m_AreaName.pText = BaseSingleton<Localizer>.instance.findString(BaseSingleton<CTableManager>.instance.getTownTableRow(codeTown).getTownName());
		}
		
		private void OnDisable()
		{
			AutoPartyInfo.updateAbleStageUIHandler 					-= onUpdateAbleStageUI;
			AutoPartyInfo.updateClosePartyCreateUIHandler			-= onClose;
		}
		
		
		private void onUpdateAbleStageUI()
		{
			// For example, 5 stages with 10 pooled rows fill rows 0-4 and hide rows 5-9; the pool
			// is never shrunk.
			int cntList = BaseSingleton<AutoPartyInfo>.instance.pAbleStageBriefList.Count;
			
			if(cntList > MAX_COUNT)
				cntList = MAX_COUNT;	
			
			if(m_aUiAbleStageList.Count<cntList)
			{
				onResize(cntList);
			}

			for( int ii=0; ii<m_aUiAbleStageList.Count; ii++)
			{
				UIAbleStage uiInfo = m_aUiAbleStageList[ii];
				if(cntList>ii)
				{
					AbleStageBrief info = BaseSingleton<AutoPartyInfo>.instance.pAbleStageBriefList[ii];
					uiInfo.gameObject.SetActive(true);
					uiInfo.pStageInfo = info;
				}
				else
				{
					uiInfo.gameObject.SetActive(false);
				}
			}
			
			UIWorldUtilily.repositionPanel(gameObject);
		}

		public void onClose()
		{
			// Only deactivates this object; OnDisable then removes both handlers.
			gameObject.SetActive(false);
		}
	}
}
