/*
 * Connects the on-screen normal attack and avoid buttons to a Mine. Init finds both buttons under
 * the owner's parent by a fixed UI path, binds their press callbacks and sets their action
 * indices, so pMine must be set before Init. Holding the attack button runs a coroutine that asks
 * Mine for a normal attack on each frame until release. Avoid starts Evasion only when the player
 * is idle, walking or at a move-cutting point. SetEnable removes or restores both callbacks.
 */
using UnityEngine;

using System.Collections;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.Actor.Player.Manager
{
	public class NormarlAttack
	{
		private ActionTestButton m_cNormalAttackBtn = null;
		private ActionTestButton m_cAvoidkBtn = null;

		private Mine m_cMine = null;

		public NormarlAttack()
		{
		}

		/// <summary>
		/// Clears the attack button's callback when the object is finalized. This needs Init to
		/// have run, because the button field is set there.
		/// </summary>
		~NormarlAttack()
		{
			m_cNormalAttackBtn.OnPressCB = null;
		}

		public Mine pMine
		{
			set
			{
				m_cMine = value;
			}
		}

		public void Init()
		{
			Debug.Log(m_cMine.m_cOwner.transform.parent);
			Debug.Log( m_cMine.m_cOwner.transform.parent.FindChild ( "UI Root (2D)" ) );

			m_cNormalAttackBtn = m_cMine.m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("NormalAttack").gameObject.GetComponent<ActionTestButton>();
			m_cNormalAttackBtn.OnPressCB = new ActionTestButton.delegateOnRelease ( OnNormalAttackPress );
			m_cNormalAttackBtn.SetActionIndex( m_cMine.GetUniqueActionID( "Attack01", 1 ) );

			m_cAvoidkBtn = m_cMine.m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Avoid").gameObject.GetComponent<ActionTestButton>();
			m_cAvoidkBtn.OnPressCB = new ActionTestButton.delegateOnRelease( OnAvoidClick );
			m_cAvoidkBtn.SetActionIndex( m_cMine.GetUniqueActionID( "Evasion", 1) );
		}

		public void OnNormalAttackPress( int i_nNone, int i_nNoneSkill )
		{
			// The coroutine runs on the owner because this class is not a MonoBehaviour.
			m_cMine.m_cOwner.StartCoroutine(StartNormarlAttack());
		}

		public void OnAvoidClick( int i_nSkillID, int i_nNone )
		{
			if (m_cMine.GetCurrentAction() == null || m_cMine.GetCurrentAction().m_cStock.m_ActionID == "Move" || m_cMine.GetCurrentAction().IsEnableMoveCuttingTime())
			{
				m_cMine.AddCurrentAction("Evasion");
			}
		}

		/// <summary>
		/// Waits one frame before each check, so the first attack request comes one frame after the
		/// press and the loop ends on the first frame the button reads as released.
		/// </summary>
		IEnumerator StartNormarlAttack()
		{
			while (true)
			{
				yield return 0;

				if (false == m_cNormalAttackBtn.pPress)
				{
					break;
				}

				m_cMine.DoNormalAttack();
			}
		}

		public void SetEnable(bool i_bEnable)
		{
			// Disabling releases the attack button and removes both callbacks. Enabling binds
			// fresh delegates to the same handlers.
			if (false == i_bEnable)
			{
				for (int i = 0; i < 5; i++)
				{
					m_cNormalAttackBtn.OnPress(false);
					m_cAvoidkBtn.OnPressCB = null;

					m_cNormalAttackBtn.OnPressCB = null;
				}
			}
			else
			{
				for (int i = 0; i < 5; i++)
				{
					m_cAvoidkBtn.OnPressCB = new ActionTestButton.delegateOnRelease(OnAvoidClick);
					m_cNormalAttackBtn.OnPressCB = new ActionTestButton.delegateOnRelease(OnNormalAttackPress);
				}
			}
		}
	}
}
