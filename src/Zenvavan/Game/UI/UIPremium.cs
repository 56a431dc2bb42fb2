/*
 * Shows the premium state. The widget is hidden at level 0; otherwise it shows the level and
 * starts the remaining-time cooldown from PremiumInfo. OnEnable subscribes to PremiumInfo's UI
 * update event and to the cooldown's ready event and then refreshes at once; OnDisable removes
 * both handlers.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// 프리미엄 가입 상태에 따른 UI 조정
	/// </summary>
	public class UIPremium : MonoBehaviour
	{
		[SerializeField]
		GameObject m_goActive = null;

		[SerializeField]
		UILabel m_uiLevel = null;

		[SerializeField]
		UICooltime m_uiRemaintime = null;

		bool pIsActive 
		{ 
			set { if (null != m_goActive)	m_goActive.SetActive(value); }
		}

		int pLevel
		{
			set 
			{ 
				if (null != m_uiLevel)	m_uiLevel.text = value.ToString();
			}
		}


		void OnUpdateUI()
		{
			int level = PremiumInfo.instance.pLevel;
			// Level 0 hides the widget and returns before the label or cooldown are touched.
			if (level == 0)
			{
				pIsActive = false;
				return;
			}

			pIsActive = true;
			pLevel = level;
			m_uiRemaintime.init(PremiumInfo.instance.pRemainTime, PremiumInfo.instance.pSecDuration);
		}

		void onSetUnActive()
		{
			// The ready event hides the widget only when the premium duration is positive; with a
			// zero duration the widget stays shown.
			if (0.0f < PremiumInfo.instance.pSecDuration)
			{
				pIsActive = false;
			}
		}


		void OnEnable()
		{
			PremiumInfo.updateUIHandler += OnUpdateUI;

			m_uiRemaintime.ReadyHandler += onSetUnActive;

			OnUpdateUI();
		}

		void OnDisable()
		{
			PremiumInfo.updateUIHandler -= OnUpdateUI;

			m_uiRemaintime.ReadyHandler -= onSetUnActive;

		}
	}
}
