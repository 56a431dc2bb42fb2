/*
 * Tracks the game's actors in three factions (player, monster, NPC), each in a dictionary keyed by
 * a ushort GUID, with a list and an array snapshot for walking over them. Network-driven updates
 * to other players and monsters run as coroutines on a lazily created ActorCreator host, and each
 * one polls every frame until its GUID is registered. For players and monsters a per-GUID memento
 * queue can also hold calls back. While AddQueueing has opened a queue, the gated setters record
 * their method name and arguments through SendQueueing. ExcuteMemento later replays them in order
 * by reflection. Index 0 of the player list is kept for the local player.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System;

namespace Zenvavan.Framework
{
	/// <summary>
	/// The single instance is reached through BaseSingleton&lt;ActorManager&gt;.instance, as
	/// onMonsterDie and onMonsterDisappear do; the constructor is what subscribes the network
	/// position handler.
	/// </summary>
	public class ActorManager : Zenvavan.Core.BaseSingleton<ActorManager>
	{
		/// <summary>
		/// Host object created on first read of pActorCreator; it carries the ActorCreator
		/// component whose StartCoroutine runs every deferred setter in this class.
		/// </summary>
		private UnityEngine.GameObject				m_cCoroutiner				= null;
		/// <summary>
		/// Snapshot of m_liPlayer, rebuilt on each player add or remove. It is null until the first
		/// player is added and again after Clear, and slot 0 may hold null.
		/// </summary>
		private Zenvavan.Game.Actor.IActor[]			m_arPlayer					= null;
		private Zenvavan.Game.Actor.IActor[]			m_arMonsterActor			= null;
		private Zenvavan.Game.Actor.IActor[]			m_arNpcActor				= null;
		
		/// <summary>
		/// One dictionary per faction, so the same GUID can exist once as an NPC, once as a monster
		/// and once as a player without clashing.
		/// </summary>
		private Dictionary<ushort, Zenvavan.Game.Actor.IActor> m_dicNpcActor			= new Dictionary<ushort, Zenvavan.Game.Actor.IActor>();
		private Dictionary<ushort, Zenvavan.Game.Actor.IActor> m_dicMonsterActor		= new Dictionary<ushort, Zenvavan.Game.Actor.IActor>();
		private	Dictionary<ushort, Zenvavan.Game.Actor.IActor> m_dicPlayer				= new Dictionary<ushort, Zenvavan.Game.Actor.IActor>();

		/// <summary>
		/// Queues of deferred calls per GUID. The presence of a key is itself the "queueing is on"
		/// flag that IsQueueing checks, and ExcuteMemento removes the key once its list empties.
		/// </summary>
		private Dictionary<ushort, List<Memento>> m_dicMementoPlayer				= new Dictionary<ushort, List<Memento>>();
		private Dictionary<ushort, List<Memento>> m_dicMementoMonster				= new Dictionary<ushort, List<Memento>>();

		/// <summary>
		/// Slot 0 always exists and holds the local player or null; AddActor and RemoveActor rely
		/// on that index being there.
		/// </summary>
		private List<Zenvavan.Game.Actor.IActor>		m_liPlayer					= new List<Zenvavan.Game.Actor.IActor>();
		private List<Zenvavan.Game.Actor.IActor>		m_liMonsterActor			= new List<Zenvavan.Game.Actor.IActor>();
		private List<Zenvavan.Game.Actor.IActor>		m_liNpcActor				= new List<Zenvavan.Game.Actor.IActor>();

		/// <summary>
		/// GUID currently being replayed by ExcuteMemento, or -1 when none; GUIDs are ushort (0 to
		/// 65535), so -1 never matches a real one.
		/// </summary>
		private int									m_nExcuteQueueing			= -1;

		public ActorManager()
		{
			NetworkManager.OnSetPlayerPosHandler	+= onSetPlayerPos;
			// Seeds the reserved slot 0 so AddActor can write the local player there whenever it
			// arrives, even after other players were appended.
			m_liPlayer.Add(null);
		}

		public ActorCreator pActorCreator
		{
			get
			{
				// UnityEngine.Object's == also reports a destroyed GameObject as null, so a
				// destroyed host is recreated here instead of being used.
				if(null == m_cCoroutiner)
				{
					m_cCoroutiner = new GameObject();
					m_cCoroutiner.AddComponent<ActorCreator>();
				}
				
				// A fresh lookup on every read; the component added above is the one returned.
				ActorCreator ret = m_cCoroutiner.GetComponent<ActorCreator>();
				
				return ret;
			}
		}
		/// <summary>
		/// Opens a queue for a player or monster GUID. Any other faction is ignored silently, and a
		/// second call for the same GUID logs an error and keeps the existing queue with its
		/// entries.
		/// </summary>
		public void AddQueueing(ushort i_usGUID, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction)
		{
			switch(i_eFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
					if( !m_dicMementoPlayer.ContainsKey(i_usGUID) )
					{
						m_dicMementoPlayer.Add(i_usGUID, new List<Memento>() );
					}
					else
					{
						Debug.LogError("AddQueueing is wrong ( " + i_usGUID + " ) ");
					}
				break;
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
					if( !m_dicMementoMonster.ContainsKey(i_usGUID) )
					{
						m_dicMementoMonster.Add(i_usGUID, new List<Memento>() );
					}
					else
					{
						Debug.LogError("AddQueueing is wrong ( " + i_usGUID + " ) ");
					}
				break;
			}
		}
		public void ExcuteMemento(ushort i_usGUID, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction)
		{
			// Set before replay so IsQueueing answers false for this GUID. The reflected calls
			// then really execute instead of appending themselves to the list being iterated.
			m_nExcuteQueueing = (int)i_usGUID;
			switch(i_eFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
					// Replay needs both an open queue and a registered actor. Otherwise it only
					// logs, and any existing queue stays open, so later calls keep being queued.
					if( false == m_dicMementoPlayer.ContainsKey(i_usGUID) || 
						false == m_dicPlayer.ContainsKey(i_usGUID) )
					{
						if( false == m_dicMementoPlayer.ContainsKey(i_usGUID) )
						{
							Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " )  m_dicMementoPlayer have not");
						}
						
						if( false == m_dicPlayer.ContainsKey(i_usGUID) )
						{
							Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " )  m_dicPlayer have not");
						}
					}
					else
					{
						// nCount ends as the number of entries that ran, including the one that
						// stopped the loop. Example: three entries where the second has m_bCanNext
						// false gives nCount 2, leaving only the third queued.
						int nCount = 0;
						for(int i = 0; i<m_dicMementoPlayer[i_usGUID].Count;i++)
						{
							nCount		= i + 1;
							Memento cMemento = m_dicMementoPlayer[i_usGUID][i];
							
							Type type = typeof(ActorManager);
							
							// Resolves the method by name on ActorManager, private ones included.
							// The stored argument array must match that method's parameters, which
							// holds because each caller passes its own arguments in order.
							MethodInfo method = type.GetMethod(cMemento.m_strFunctionName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
							method.Invoke(this, cMemento.m_aParameters );
							
							if(false == cMemento.m_bCanNext)
							{
								break;
							}
						}
						// Drops only the executed prefix; anything after a stopping entry stays
						// for the next ExcuteMemento.
						m_dicMementoPlayer[i_usGUID].RemoveRange(0, nCount);
						// An empty queue is removed, which switches queueing off for this GUID so
						// later calls run directly.
						if(0 == m_dicMementoPlayer[i_usGUID].Count)
						{
							m_dicMementoPlayer.Remove(i_usGUID);
						}
					}
				break;
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
					if( false == m_dicMementoMonster.ContainsKey(i_usGUID) || 
						false == m_dicMonsterActor.ContainsKey(i_usGUID) )
					{
						if( false == m_dicMementoMonster.ContainsKey(i_usGUID) )
						{
							Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " )  m_dicMementoMonster have not");
						}
						
						if( false == m_dicMonsterActor.ContainsKey(i_usGUID) )
						{
							Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " )  m_dicMonsterActor have not");
						}
					}
					else
					{
						int nCount = 0;
						for(int i = 0; i<m_dicMementoMonster[i_usGUID].Count; i++)
						{
							nCount		= i + 1;
							Memento cMemento = m_dicMementoMonster[i_usGUID][i];
							
							Type type = typeof(ActorManager);
							
							MethodInfo method = type.GetMethod(cMemento.m_strFunctionName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
							method.Invoke(this, cMemento.m_aParameters );
							
							if(false == cMemento.m_bCanNext)
							{
								break;
							}
						}
						m_dicMementoMonster[i_usGUID].RemoveRange(0, nCount);
						if(0 == m_dicMementoMonster[i_usGUID].Count)
						{
							m_dicMementoMonster.Remove(i_usGUID);
						}
					}
				break;
			}
			// Cleared after either faction branch, including the error paths, so IsQueueing
			// behaves normally again.
			m_nExcuteQueueing = -1;
		}
		
		/// <summary>
		/// Records a call for later replay. It needs a queue opened by AddQueueing and otherwise
		/// logs and drops the call; i_bCanNext false makes replay pause after this entry.
		/// </summary>
		public void SendQueueing(ushort i_usGUID, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction, string i_strMethod, bool i_bCanNext, params object[] i_arObjects)
		{
			switch(i_eFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
					if( false == m_dicMementoPlayer.ContainsKey(i_usGUID) )
					{
						Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " ) ");
					}
					else
					{
						Memento cMemento = new Memento(i_strMethod, i_bCanNext, i_arObjects );
						m_dicMementoPlayer[i_usGUID].Add(cMemento);
					}
				break;
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
					if( !m_dicMementoMonster.ContainsKey(i_usGUID) )
					{
						Debug.LogError("SendQueueing is wrong ( " + i_usGUID + " ) ");
					}
					else
					{
						Memento cMemento = new Memento(i_strMethod, i_bCanNext, i_arObjects );
						m_dicMementoMonster[i_usGUID].Add(cMemento);
					}
				break;
			}
		}
		
		/// <summary>
		/// True only when a queue exists for the GUID and that GUID is not the one being replayed.
		/// The replay check ignores faction, so during a player replay a monster with the same GUID
		/// is not queued either.
		/// </summary>
		private bool IsQueueing(ushort i_usGUID, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction)
		{
			if(m_nExcuteQueueing == i_usGUID)
			{
				return false;
			}
			switch(i_eFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
					if( m_dicMementoPlayer.ContainsKey(i_usGUID) )
					{
						return true;
					}
				break;
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
					if( m_dicMementoMonster.ContainsKey(i_usGUID) )
					{
						return true;
					}
				break;
			}
			return false;
		}
		
		/// <summary>
		/// Resets all registries. Queued mementos are discarded without running, and the coroutine
		/// host is kept, so setters already waiting keep polling.
		/// </summary>
		public void Clear()
		{
			m_dicNpcActor.Clear();
			m_dicMonsterActor.Clear();
			m_dicPlayer.Clear();
			m_dicMementoPlayer.Clear();
			m_dicMementoMonster.Clear();
			m_nExcuteQueueing = -1;
			
			m_liPlayer.Clear();
			// Restores the placeholder so the slot-0 invariant holds after clearing.
			m_liPlayer.Add(null);
			m_arPlayer  = null;
			
			m_liNpcActor.Clear();
			m_arNpcActor = null;
			
			m_liMonsterActor.Clear();
			m_arMonsterActor = null;
		}
		
		// ===========================================================
		// =============== Actor Controll Part =======================
		// ===========================================================
		public bool AddActor( Zenvavan.Game.Actor.IActor i_cActor)
		{
			// player
			if(i_cActor.pFaction == Zenvavan.Game.Actor.IActor.E_FACTION.E_Player)
			{
				// A GUID already registered as a player is rejected with false and nothing
				// changes.
				if( m_dicPlayer.ContainsKey(i_cActor.pTWGuid) )
				{
					Debug.LogWarning("wrong actor id " + i_cActor + " id : " + i_cActor.pTWGuid);
					return false;
				}
				
				m_dicPlayer.Add(i_cActor.pTWGuid, i_cActor);
				// Compared with the static local-player instance. That actor overwrites slot 0 and
				// every other player is appended after it.
				if(i_cActor == GetMyPlayer())
				{
					m_liPlayer[0] = i_cActor;
				}
				else
				{
					m_liPlayer.Add(i_cActor);
				}
				
				// ToArray builds a new array, so callers still holding the previous snapshot keep
				// its old contents.
				m_arPlayer = m_liPlayer.ToArray();
			}
			// monster Actor
			else if(i_cActor.pFaction == Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster )
			{
				if( true == m_dicMonsterActor.ContainsKey(i_cActor.pTWGuid) )
				{
					Debug.LogError("wrong actor id " + i_cActor + " id : " + i_cActor.pTWGuid);
					return false;
				}

				m_dicMonsterActor.Add(i_cActor.pTWGuid , i_cActor);
				m_liMonsterActor.Add(i_cActor);
				m_arMonsterActor = m_liMonsterActor.ToArray();
			}
			// npc Actor
			else if(i_cActor.pFaction == Zenvavan.Game.Actor.IActor.E_FACTION.E_NPC )
			{
				if( true == m_dicNpcActor.ContainsKey(i_cActor.pTWGuid) )
				{
					Debug.LogError("wrong actor id " + i_cActor + " id : " + i_cActor.pTWGuid);
					return false;
				}
				else
				{
					m_dicNpcActor.Add(i_cActor.pTWGuid , i_cActor);
					m_liNpcActor.Add(i_cActor);
					m_arNpcActor = m_liNpcActor.ToArray();
				}
			}

			// A faction other than these three falls through and still returns true, with nothing
			// registered.
			return true;
		}
		
		/// <summary>
		/// While a queue is active the removal is recorded instead of run. Otherwise it destroys
		/// the actor only if it is an OtherPlayer, and an unknown GUID just logs a warning.
		/// </summary>
		public void RemoveOtherPlayer(ushort i_cTWGuid)
		{
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player, "RemoveOtherPlayer",true, i_cTWGuid);
				return;
			}
			
			Zenvavan.Game.Actor.IActor cActor = null;
			if(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.LogWarning("Remove: " + i_cTWGuid + " " + Time.realtimeSinceStartup);
				return;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				return;
			}
			cOtherPlayer.ExcuteDestroy();
		}
		
		public void CreateOtherPlayer(ushort i_cTWGuid, int i_nType, string i_strName, int i_nLevel, int i_nPrimeumcode, int i_nMaxHP, int i_nJob,  int i_nBody, int i_nFace, int i_nHair, int i_nHairCol, int i_nWeapon, Vector3 i_v3Position)
		{
			// GUID 0 is refused here, matching GetActorAtGUID, which also treats 0 as invalid.
			if(0 == i_cTWGuid)
			{
				Debug.LogWarning(" CreateOtherPlayer i_TWGuid is 0 ");
				return;
			}
			
			pActorCreator.CreateOtherPlayer(i_cTWGuid, i_nType, i_strName, i_nLevel, i_nPrimeumcode, i_nMaxHP, i_nJob, i_nBody, i_nFace, i_nHair, i_nHairCol, i_nWeapon, i_v3Position);
		}
		
		public void SetOtherPlayerName(ushort i_cTWGuid, string i_strName)
		{
			// Like the other deferred setters, it returns at once; the change is applied by a
			// coroutine once the GUID appears in m_dicPlayer.
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerName(i_cTWGuid, i_strName));
		}
		private IEnumerator OnCrtSetOtherPlayerName(ushort i_cTWGuid , string i_strName)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			// Waits one frame per attempt with no time limit, so a GUID that never registers keeps
			// this coroutine alive until its host goes away.
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			// A player under this GUID that is not an OtherPlayer, such as the local Actor, ends
			// the coroutine without changes.
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			cOtherPlayer.SetName(i_strName);
		}
		
		public void SetOtherPlayerLevel(ushort i_cTWGuid, int i_nLevel)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerLevel(i_cTWGuid, i_nLevel));
		}
		private IEnumerator OnCrtSetOtherPlayerLevel(ushort i_cTWGuid , int i_nLevel)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}

			cOtherPlayer.SetLevel(i_nLevel);
		}
		
		public void SetOtherPlayerLevelPremium(ushort i_cTWGuid, int i_nLevel)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerLevelPremium(i_cTWGuid, i_nLevel));
		}
		private IEnumerator OnCrtSetOtherPlayerLevelPremium(ushort i_cTWGuid , int i_nLevel)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}

			cOtherPlayer.SetLevelPremium(i_nLevel);
		}
		
		public void SetOtherPlayerMaxHP(ushort i_cTWGuid, int i_nMaxHP)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerMaxHP(i_cTWGuid, i_nMaxHP));
		}
		private IEnumerator OnCrtSetOtherPlayerMaxHP(ushort i_cTWGuid , int i_nMaxHP)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}

			// Setting current HP to the new maximum leaves the player at full health.
			cOtherPlayer.pMaxHP = i_nMaxHP; // HP
			cOtherPlayer.pCurrentHP = i_nMaxHP; // HP
		}
		
		public void SetOtherPlayerShape(ushort i_cTWGuid, int i_nType, int i_nBody, int i_nFace, int i_nHair, int i_nHairCol, int i_nWeapon)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerShape(i_cTWGuid, i_nType, i_nBody, i_nFace, i_nHair, i_nHairCol, i_nWeapon));
		}
		private IEnumerator OnCrtSetOtherPlayerShape(ushort i_cTWGuid, int i_nType, int i_nBody, int i_nFace, int i_nHair , int i_nHairCol, int i_nWeapon)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			// The int is cast straight to CHARACTER_TYPE, then body, face, hair, hair color and
			// weapon are applied in that order.
			cOtherPlayer.SetCharacterType((Zenvavan.Common.CHARACTER_TYPE)i_nType);
			cOtherPlayer.SetBoby(i_nBody);
			cOtherPlayer.SetFace(i_nFace);
			cOtherPlayer.SetHair(i_nHair);
			cOtherPlayer.SetHairColor(i_nHairCol);
			cOtherPlayer.SetWeapon(i_nWeapon);
		}
		
		public void SetOtherPlayerTypeWeaponBody(ushort i_cTWGuid, int i_nType, int i_nWeapon, int i_nBody)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerTypeWeaponBody(i_cTWGuid, i_nType, i_nWeapon, i_nBody));
		}
		private IEnumerator OnCrtSetOtherPlayerTypeWeaponBody(ushort i_cTWGuid, int i_nType, int i_nWeapon, int i_nBody )
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			cOtherPlayer.SetOtherPlayerTypeWeaponBody((Zenvavan.Common.CHARACTER_TYPE)i_nType, i_nWeapon, i_nBody);
		}
		
		public void SetOtherPlayerType(ushort i_cTWGuid, int i_nType)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerType(i_cTWGuid, i_nType));
		}
		private IEnumerator OnCrtSetOtherPlayerType(ushort i_cTWGuid, int i_nType)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			cOtherPlayer.SetCharacterType((Zenvavan.Common.CHARACTER_TYPE)i_nType);
		}
		
		public void SetOtherPlayerWeapon(ushort i_cTWGuid, int i_nWeapon)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerWeapon(i_cTWGuid, i_nWeapon));
		}
		private IEnumerator OnCrtSetOtherPlayerWeapon(ushort i_cTWGuid, int i_nWeapon )
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			// Logs the GUID and the found actor on each weapon change before the type check.
			Debug.Log(i_cTWGuid + ", " + cActor);
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			cOtherPlayer.SetWeapon(i_nWeapon);
		}
		
		public void SetOtherPlayerBody(ushort i_cTWGuid, int i_nBody)
		{
			// This setter, position, action and removal are the player calls gated by the queue.
			// Name, level, shape, type, weapon and direction start their coroutines even while a
			// queue is open.
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player, "SetOtherPlayerBody",true, i_cTWGuid, i_nBody);
				return;
			}
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerBody(i_cTWGuid, i_nBody));
		}
		private IEnumerator OnCrtSetOtherPlayerBody(ushort i_cTWGuid, int i_nBody)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOtherPlayer)
			{
				yield break;
			}
			
			cOtherPlayer.SetBoby(i_nBody);
		}
		
		public void SetOtherPlayerPosition(ushort i_cTWGuid, int i_nAction, float i_fCurDir, Vector3 i_v3CurPos, long i_lServerTime)
		{
			// Queued with its five arguments in signature order, so ExcuteMemento can invoke
			// SetOtherPlayerPosition directly with the stored array.
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player, "SetOtherPlayerPosition",true, i_cTWGuid,  i_nAction,  i_fCurDir,  i_v3CurPos,  i_lServerTime);
				return;
			}
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerPosition(i_cTWGuid, i_nAction, i_fCurDir, i_v3CurPos, i_lServerTime));
		}
		private IEnumerator OnCrtSetOtherPlayerPosition(ushort i_cTWGuid, int i_nAction, float i_fCurDir, Vector3 i_v3CurPos, long i_lServerTime)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			Zenvavan.Game.Actor.Player.OtherPlayer cOther = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
			if(null == cOther)
			{
				yield break;
			}
			
			cOther.SetPosition(i_nAction, i_fCurDir, i_v3CurPos, i_lServerTime);
		}
		
		public void SetOtherPlayerDir(ushort i_cTWGuid, float i_fDir)
		{
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerDir(i_cTWGuid, i_fDir));
		}
		/// <summary>
		/// Unlike the other player setters there is no OtherPlayer cast, so any registered player
		/// under the GUID, including the local one, is turned.
		/// </summary>
		private IEnumerator OnCrtSetOtherPlayerDir(ushort i_cTWGuid, float i_fDir)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			// i_fDir is in degrees around the Y axis. Example: 90 rotates forward (0,0,1) to about
			// (1,0,0).
			Quaternion qRot = Quaternion.AngleAxis(i_fDir, Vector3.up);
			Vector3 v3Dir = Vector3.forward;
			v3Dir = qRot * v3Dir;
							
			// pLookAt always receives the rotated vector, even when i_fDir is negative.
			cActor.pLookAt = v3Dir;
			if(null != cActor.pManager.GetCurrentAction() )
			{				
				// A negative direction hands the current action a zero vector rather than the
				// rotated one.
				if(i_fDir < 0.0f)
				{
					v3Dir = Vector3.zero;
				}
				cActor.pManager.GetCurrentAction().SetLookAtDir( v3Dir );
			}
			else
			{
				// With no current action the animator's transform is turned directly.
				cActor.pAnimator.transform.forward  = v3Dir;
			}
		}
		
		public void SetOtherMonsterAction(ushort i_cTWGuid, int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			// Monster calls use the monster queue, which is keyed separately from player GUIDs.
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster, "SetOtherMonsterAction",true, i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime);
				return;
			}
			pActorCreator.StartCoroutine(OnCrtSetOtherMonsterAction(i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime));
		}
		private IEnumerator OnCrtSetOtherMonsterAction(ushort i_cTWGuid, int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			// Polls the monster dictionary, not the player one, each frame until the GUID exists.
			while(false == m_dicMonsterActor.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			// Only AIActor monsters take actions; another IActor under this GUID ends the
			// coroutine quietly.
			Zenvavan.Game.Actor.AI.AIActor cOtherMonster = cActor as Zenvavan.Game.Actor.AI.AIActor;
			if(null == cOtherMonster)
			{
				yield break;
			}
			
			cOtherMonster.SetAction(i_nActionID, i_fCurDir, i_v3CurPos, i_lServerTime);
		}
		
		public void SetOtherMonsterPosition(ushort i_cTWGuid, int i_nActionID , Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster, "SetOtherMonsterPosition",true, i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime);
				return;
			}
			pActorCreator.StartCoroutine(OnCrtSetOtherMonsterPosition(i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime));
		}
		private IEnumerator OnCrtSetOtherMonsterPosition(ushort i_cTWGuid, int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicMonsterActor.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			// Same wait-and-cast as SetOtherMonsterAction, but SetPosition is applied to the found
			// AIActor instead.
			Zenvavan.Game.Actor.AI.AIActor cOtherMonster = cActor as Zenvavan.Game.Actor.AI.AIActor;
			if(null == cOtherMonster)
			{
				yield break;
			}
			
			cOtherMonster.SetPosition(i_nActionID, i_fCurDir, i_v3CurPos, i_lServerTime);
		}
		
		public void SetOtherPlayerAction(ushort i_cTWGuid, int i_nActionID , Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			if( IsQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player) )
			{
				SendQueueing(i_cTWGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player, "SetOtherPlayerAction",true, i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime);
				return;
			}
			pActorCreator.StartCoroutine(OnCrtSetOtherPlayerAction(i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, i_lServerTime));
		}
		private IEnumerator OnCrtSetOtherPlayerAction(ushort i_cTWGuid, int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir, long i_lServerTime)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			while(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				yield return 0;
			}
			
			// Unlike the other setters, a non-OtherPlayer here is logged as an error before the
			// coroutine stops.
			if( null == cActor as Zenvavan.Game.Actor.Player.OtherPlayer)
			{
				Debug.LogError("SetOtherPlayerAction : null==cActor as OtherPlayer - TwGuid : " + i_cTWGuid );
				yield break;
			}
			Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = (Zenvavan.Game.Actor.Player.OtherPlayer)cActor;
			
			cOtherPlayer.SetAction(i_nActionID, i_fCurDir, i_v3CurPos, i_lServerTime);
		}
		
		/// <summary>
		/// Removes a monster or player only if the registered entry is this exact instance. A stale
		/// actor sharing a GUID with a newer one cannot evict it.
		/// </summary>
		public void RemoveActor(Zenvavan.Game.Actor.IActor i_cActor)
		{
			switch(i_cActor.pFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
					if(m_dicMonsterActor.ContainsKey(i_cActor.pTWGuid) && m_dicMonsterActor[i_cActor.pTWGuid] == i_cActor)
					{
						m_dicMonsterActor.Remove(i_cActor.pTWGuid);
						m_liMonsterActor.Remove(i_cActor);
						m_arMonsterActor = m_liMonsterActor.ToArray();
					}
				break;
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
					if(m_dicPlayer.ContainsKey(i_cActor.pTWGuid) && m_dicPlayer[i_cActor.pTWGuid] == i_cActor)
					{
						m_dicPlayer.Remove(i_cActor.pTWGuid);
						// If the local player is removed, slot 0 goes back to the null placeholder.
						if(m_liPlayer[0] == i_cActor)
						{
							m_liPlayer[0] = null;
						}
						else
						{
							m_liPlayer.Remove(i_cActor);
						}
						// Snapshot rebuilt so GetPlayer stops returning the removed actor.
						m_arPlayer = m_liPlayer.ToArray();
					}
				break;
			}
		}
		
		/// <summary>
		/// Players (the local one included) plus monsters; NPCs are not counted.
		/// </summary>
		public int GetActorCount()
		{
			int ret = m_dicPlayer.Count;
			ret += m_dicMonsterActor.Count;
			return ret;
		}
		
		/// <summary>
		/// Indexes players first, then monsters, in dictionary enumeration order. Example: 3
		/// players and 2 monsters, index 4 becomes 1 in the monster dictionary (the second
		/// monster), and index 5 or more, or a negative index, returns null.
		/// </summary>
		public Zenvavan.Game.Actor.IActor GetActorAtIndex(int i_nIdex)
		{
			Dictionary<ushort, Zenvavan.Game.Actor.IActor>.Enumerator it = m_dicPlayer.GetEnumerator();
			if(i_nIdex >= m_dicPlayer.Count)
			{
				i_nIdex -= m_dicPlayer.Count;
				it = m_dicMonsterActor.GetEnumerator();
			}
			
			int nCount = 0;
			while(it.MoveNext() )
			{
				if(nCount == i_nIdex)
				{
					return it.Current.Value;
				}
				++nCount;
			}
			
			return null;
		}
		
		/// <summary>
		/// GUID 0 logs an error and returns null. Only player and monster factions are searched, so
		/// NPC lookups return null.
		/// </summary>
		public Zenvavan.Game.Actor.IActor GetActorAtGUID(ushort i_TWguid, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction)
		{
			if(0 == i_TWguid)
			{
				Debug.LogError("0==i_TWguid : " + i_TWguid);
				return null;
			}
			switch(i_eFaction)
			{
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Player:
				{
					if(false == m_dicPlayer.ContainsKey(i_TWguid) )
					{
						return null;
					}
					
					 return m_dicPlayer[i_TWguid];
				}
				case Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster:
				{
					if(false == m_dicMonsterActor.ContainsKey(i_TWguid) )
					{
						return null;
					}
					
					return m_dicMonsterActor[i_TWguid];
				}
			}
			return null;
		}
		
		/// <summary>
		/// Returns the shared snapshot, not a copy. It can be null, and element 0 can be null when
		/// the local player is absent.
		/// </summary>
		public Zenvavan.Game.Actor.IActor[] GetPlayer()
		{
			return m_arPlayer;
		}
		
		public Zenvavan.Game.Actor.IActor GetMyPlayer()
		{
			// Comes from the static Actor.instance, not from m_dicPlayer, so it can be non-null
			// before AddActor registers it.
			return Zenvavan.Game.Actor.Player.Actor.instance;
		}
		
		public Zenvavan.Game.Actor.IActor[] GetMonster()
		{
			return m_arMonsterActor;
		}
		
		public Zenvavan.Game.Actor.IActor[] GetNpc()
		{
			return m_arNpcActor;
		}

		/// <summary>
		/// Handler for NetworkManager's position event. It moves the actor in slot 0 (the local
		/// player) and returns false when there is no snapshot or that slot is empty.
		/// </summary>
		private bool onSetPlayerPos(float i_posX, float i_posY, float i_posZ)
		{
			Zenvavan.Game.Actor.IActor[] players = this.GetPlayer();
			if( null == players )
			{
				return false;
			}
			Zenvavan.Game.Actor.IActor actor = players[0];
			if( null == actor )
			{
				return false;
			}
			actor.pTransform.position = new Vector3(i_posX, i_posY, i_posZ);
			
			return true;
		}
		
		public bool pPlayerActorEnable
		{
			get
			{
				// Reading this property closes the drop-item touch UI as a side effect, every
				// time.
				Zenvavan.Game.UIDropItemTouch.close();
				
				Zenvavan.Game.Actor.IActor actor		= this.GetMyPlayer();
				if(null == actor)
				{
					// With no local player this reports input as enabled.
					return true;
				}
				// A direct cast, so the local instance must be a Player.Actor.
				Zenvavan.Game.Actor.Player.Actor myPlayer = (Zenvavan.Game.Actor.Player.Actor)actor;
				
				return myPlayer.pIsInputEnable;
			}
		}

		public void PlayerActorEnable(bool i_flag)
		{
			Zenvavan.Game.UIDropItemTouch.close();
			
			Zenvavan.Game.Actor.IActor actor		= this.GetMyPlayer();
			if(null == actor)
			{
				return;
			}
			Zenvavan.Game.Actor.Player.Actor myPlayer = (Zenvavan.Game.Actor.Player.Actor)actor;
			
			// Action and input are switched together with the same flag.
			myPlayer.SetEnableAction(i_flag);
			myPlayer.SetInputEnable(i_flag);
		}
		
		public void MonsterActorEnable(bool i_flag)
		{
			// Only monsters are toggled; players and NPCs are left as they are.
			Zenvavan.Game.Actor.IActor[] actors = this.GetMonster();
			if(null == actors)
			{
				return;
			}
			
			foreach(Zenvavan.Game.Actor.IActor actor in actors)
			{
				actor.SetEnableAction(i_flag);
			}
		}
		
		public void StartBuffPlayer(ushort i_cTWGuid, int i_nBuff, float i_fDuration)
		{	
			Zenvavan.Game.Actor.IActor cActor = null;
			
			// Buff calls neither wait nor queue: an actor not yet registered gets a log line and
			// the buff is dropped.
			if(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.Log("can not find Actor ");
				return;
			}
			
			cActor.StartBuff(i_nBuff, i_fDuration);
		}
		
		public void StartBuffMonster(ushort i_cTWGuid, int i_nBuff, float i_fDuration)
		{	
			Zenvavan.Game.Actor.IActor cActor = null;
			
			if(false == m_dicMonsterActor.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.Log("can not find Actor ");
				return;
			}
			
			cActor.StartBuff(i_nBuff, i_fDuration);
		}
		
		public void EndBuffPlayer(ushort i_cTWGuid, int i_nBuff)
		{	
			Zenvavan.Game.Actor.IActor cActor = null;
			if(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.Log("can not find Actor ");
				return;
			}
			
			cActor.EndBuff(i_nBuff);
		}
		
		public void EndBuffMonster(ushort i_cTWGuid, int i_nBuff)
		{	
			Zenvavan.Game.Actor.IActor cActor = null;
			if(false == m_dicMonsterActor.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.Log("can not find Actor ");
				return;
			}
			
			cActor.EndBuff(i_nBuff);
		}

		/// <summary>
		/// Applies immediately without waiting. On a miss it logs every registered player GUID to
		/// help trace the mismatch.
		/// </summary>
		public void SetOtherPlayerPositionForce(ushort i_cTWGuid, UnityEngine.Vector3 i_v3Position)
		{
			Zenvavan.Game.Actor.IActor cActor = null;
			if(false == m_dicPlayer.TryGetValue(i_cTWGuid, out cActor) )
			{
				Debug.Log("can not find Actor Guid = " + i_cTWGuid);
				
				foreach(var pair in m_dicPlayer )
				{
					Debug.Log("Actor Guid = " + pair.Key);
				}
				return;
			}
			
			if(cActor is Zenvavan.Game.Actor.Player.OtherPlayer )
			{
				Zenvavan.Game.Actor.Player.OtherPlayer cOtherPlayer = cActor as Zenvavan.Game.Actor.Player.OtherPlayer;
				cOtherPlayer.SetPositionForce(i_v3Position);
			}
			else
			{
				Debug.LogError(string.Format("SetOtherPlayerPositionForce : cAtor is not OtherPlayer - TwGuid : {0}", i_cTWGuid) );
			}
		}
		
		private class CollisionState
		{
			public Zenvavan.Game.Actor.IActor 						m_cActor 						= null;
			public Zenvavan.Game.Actor.IActor.E_FACTION			m_eFaction						= Zenvavan.Game.Actor.IActor.E_FACTION.E_NONE;
			
			public CollisionState(Zenvavan.Game.Actor.IActor i_cActor, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction)
			{
				m_cActor  = i_cActor;
				m_eFaction = i_eFaction;
			}
		}
		


		public void SetCollisionState(Zenvavan.Game.Actor.IActor i_cActor, Zenvavan.Game.Actor.IActor.E_FACTION i_eFaction, bool i_bCollision)
		{
			if(false == i_bCollision)
			{
				return;
			}
		}
		
		private void SetCollision(Zenvavan.Game.Actor.IActor i_cActor, Zenvavan.Game.Actor.IActor i_cTarget, bool i_bCollision)
		{
			// In Unity's IgnoreCollision, true means the two controllers stop colliding, so
			// i_bCollision true disables contact between these actors.
			Physics.IgnoreCollision (i_cActor.pCharacterController, i_cTarget.pCharacterController, i_bCollision);			
		}
		
		public void SetEnableCollision( Zenvavan.Game.Actor.IActor i_cActor, bool i_bCollision)
		{
		}
		
		public bool GetEnableCollisionState(Zenvavan.Game.Actor.IActor i_cActor)
		{
			// Reports whether the actor's CharacterController component is enabled.
			return i_cActor.pCharacterController.enabled;
		}
		
		public void onMonsterDisappear(ushort i_twGUID)
		{
			// Queued like the other monster calls, so a disappear sent during queueing runs only
			// after the earlier queued entries have replayed.
			if( IsQueueing(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster ))
			{
				SendQueueing(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster, "onMonsterDisappear",true, i_twGUID);
				return;
			}
			
			// Goes through GetActorAtGUID on the singleton instance. A missing monster or a
			// non-AIActor under the GUID makes this a no-op.
			Zenvavan.Game.Actor.AI.AIActor actor = Zenvavan.Core.BaseSingleton<ActorManager>.instance.GetActorAtGUID(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster) as Zenvavan.Game.Actor.AI.AIActor;
			if( null == actor )
			{
				return;
			}
			
			actor.setDisappear();
		}
		
		public void onMonsterDie(ushort i_twGUID)
		{
			if( IsQueueing(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster ))
			{
				SendQueueing(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster, "onMonsterDie",true, i_twGUID);
				return;
			}
			
			Zenvavan.Game.Actor.AI.AIActor actor = Zenvavan.Core.BaseSingleton<ActorManager>.instance.GetActorAtGUID(i_twGUID, Zenvavan.Game.Actor.IActor.E_FACTION.E_Monster) as Zenvavan.Game.Actor.AI.AIActor;
			if( null == actor )
			{
				return;
			}
			
			actor.setDie();
			
			// The kill message is shown only while the network state is eBattle_UnderGame.
			if( NetworkManager.NetState.eBattle_UnderGame == Zenvavan.Core.BaseMonoSingleton<NetworkManager>.instance.m_eNetState )
			{
				Zenvavan.Game.UI.UIKillMessage.instance.appear();
			}
		}
		/// <summary>
		/// One deferred call: the ActorManager method name, its arguments in order, and whether
		/// replay may continue past it.
		/// </summary>
		private class Memento
		{
			public object[] m_aParameters 				= null;
			public string 	m_strFunctionName			= string.Empty;
			/// <summary>
			/// False makes ExcuteMemento stop right after running this entry. The rest stay queued
			/// and IsQueueing keeps returning true for the GUID.
			/// </summary>
			public bool		m_bCanNext					= true;
			public Memento( string i_strFunctionName,bool i_bCanNext, params object[] i_arParams)
			{
				m_strFunctionName		= i_strFunctionName;
				m_aParameters			= i_arParams;
				m_bCanNext				= i_bCanNext;
			}
		}
	}
}
