/*
 * Picks the AI actor's next combo attack and starts it. On entry it takes melee, range or special
 * attack data for the current phase and reads the combo entry at a cursor that persists between
 * entries. It then moves the cursor on by one, or by a synced random step, and wraps it. The
 * chosen entry's name decides the outcome: "Ready" or no keyword starts an actor coroutine that
 * receives this action, while "Aggro" and "Summon" send a network request and queue the finished
 * event at once.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Common.Util;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAAttack : ZenvavanFsmActionBase
	{
		public enum eType
		{
			Melee,
			Rage,
			Special
		}
		[RequiredField]
		public MFAAttack.eType m_attackType;
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		/// <summary>
		/// Set on every entry that gets past the wait and death checks, before any coroutine
		/// starts, from the chosen combo entry's name.
		/// </summary>
		private string m_attackActionID;
		public string attackActionID {
			get {
				return m_attackActionID;
			}
		}
		
		/// <summary>
		/// Index into the current attack's combo array, kept across entries so consecutive attacks
		/// step through the combo.
		/// </summary>
		private int m_comboCusor;
		
		/// <summary>
		/// Subtracts i_maxIndex until the cursor is below it, acting as a modulo for non-negative
		/// cursors: cursor 7 with 3 entries becomes 4, then 1.
		/// </summary>
		private void onClampComboCusor(int i_maxIndex)
		{
			while (true)
			{
				if (m_comboCusor >= i_maxIndex)
				{
					m_comboCusor -= i_maxIndex;
				}
				if (m_comboCusor < i_maxIndex)
				{
					break;
				}
			}
		}
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			// While the world waits, actions are disabled and no attack is chosen, so the cursor
			// does not move.
			if (AIWorld.instance.pWait) {
				pAIActor.SetEnableAction(false);
				return;
			}
			
			pAIActor.SetEnableAction(true);
			if (pAIActor.pIsDie) {
				return;
			}
			Fsm.ClearDelayedEvents ();
			
			int phase = pAIActor.pPhase;
			AIPhase aIPhase = pDataTable.phase [phase];
			AttackInfo attackInfo = null;
			
			switch (this.m_attackType)
			{
			case MFAAttack.eType.Melee:
				attackInfo = aIPhase.melee;
				break;
			case MFAAttack.eType.Rage:
				attackInfo = aIPhase.range;
				break;
			case MFAAttack.eType.Special:
				attackInfo = pAIActor.pSpecialAttackInfo;
				break;
			}

			int num = attackInfo.combo.Length;
			// Wrapping before the read is needed because phase or attack type can change between
			// entries, leaving the stored cursor past the new combo's length.
			onClampComboCusor(num);
			
			ComboInfo comboInfo = attackInfo.combo [m_comboCusor];
			m_attackActionID = comboInfo.name;
			if (comboInfo.random) {
				// Random step example: with 4 entries, cursor 3 plus a step of 2 gives 5, which
				// the clamp below wraps to 1.
				m_comboCusor += (int)Zenvavan.Common.Util.RandomSyncGenerator.get (1u, 3u);
			}
			else
			{
				m_comboCusor++;
			}
			onClampComboCusor(num);

			// Contains is case-sensitive and the checks run in this order, so a name holding both
			// "Ready" and "Aggro" takes the Ready branch.
			if (this.attackActionID.Contains("Ready"))
			{
				pAIActor.StopCoroutine("onCrtAttackCasting");
				pAIActor.StartCoroutine(pAIActor.onCrtAttackCasting(this));
			}
			else if (this.attackActionID.Contains("Aggro"))
			{
				// eAggroDown remains the choice when the name has neither "Down" nor "Far".
				Zenvavan.Common.Monster.AggroType aggroType = Zenvavan.Common.Monster.AggroType.eAggroDown;
				if ( this.m_attackActionID.Contains( "Down" ) )
				{
					aggroType = Zenvavan.Common.Monster.AggroType.eAggroDown;
				}
				else if (this.m_attackActionID.Contains("Far"))
				{
					aggroType = Zenvavan.Common.Monster.AggroType.eAggroFar;
				}
				
				BaseMonoSingleton<NetworkManager>.instance.DoMonsterTagetSelectReq(pAIActor.pTWGuid, aggroType);

				this.sendEvent();
			}
			else if (this.attackActionID.Contains("Summon"))
			{
				int for_GenerlaTable = 0;
				pGeneralTableRow.getDataByKey(this.m_attackActionID, out for_GenerlaTable);

				// A zero value skips the spawner request, but the finished event is still queued.
				if (for_GenerlaTable != 0)
				{
					for_GenerlaTable = Spawner.caleID(for_GenerlaTable);
					BaseMonoSingleton<NetworkManager>.instance.DoActiveSpawnerReq(for_GenerlaTable);
				}

				this.sendEvent();
			}
			else
			{
				pAIActor.StopCoroutine("onCrtAttack");
				pAIActor.StartCoroutine(pAIActor.onCrtAttack(this));
			}
		}
		
		public void sendEvent()
		{
			onSendEvent(m_eventFinished);
		}
	}
}
