/*
 * Spawns another player's actor in a coroutine from the values the server sends. It reserves the
 * guid with ActorManager, loads the class prefab asynchronously and instantiates it. It then
 * pushes name, level, HP, appearance, position and premium level to ActorManager by guid.
 * CreateOtherPlayer is the entry point, and OnDestroy stops pending creations, so an actor still
 * loading is never built.
 */
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Game.Actor;
using Zenvavan.Common;
using Zenvavan.External;
using UnityEngine;

namespace Zenvavan.Framework
{
	public class ActorCreator : MonoBehaviour
	{

		// Use this for initialization
		void Start ()
		{
		}

		#region OtherPlayer
		IEnumerator OnCrtCreateOtherPlayer( ushort i_cTWGuid, int i_nType, string i_strName, int i_nLevel, int i_nPrimeumcode,
		                                    int i_nMaxHP, int i_nJob, int i_nBody, int i_nFace, int i_nHair, int i_nHairCol,
		                                    int i_nWeapon, Vector3 i_v3Position )
		{
			// A zero guid is only logged, and creation goes on with it.
			if(i_cTWGuid == 0)
			{
				Debug.LogWarning(" CreateOtherPlayer i_TWGuid is 0 ");
			}

			//생성 예약
			BaseSingleton<ActorManager>.instance.AddQueueing(i_cTWGuid, IActor.E_FACTION.E_Player);

			//로드
			string strResourcePath = string.Empty;
			// Three warrior-line types share one prefab and three sorceress-line types share
			// another. Any other type leaves the path empty, and it is passed to the loader
			// unchanged.
			switch ((Zenvavan.Common.CHARACTER_TYPE)i_nType)
			{
			case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:
			case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:
			case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:
				strResourcePath = "assets/work/resource/player/base/warrior.prefab";
				break;
			case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:
			case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:
			case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:
				strResourcePath = "assets/work/resource/player/base/sorceress.prefab";
				break;
			}



			// The queue reservation is made before this load yields. ExcuteMemento runs only after
			// pTWGuid is set, so the reservation spans every frame the load takes.
			AsyncAsset cAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(strResourcePath);
			while(!cAsset.pIsLoaded)
				yield return 0;

			BaseSingleton<AssetLoader2>.instance.ReleaseAsset(strResourcePath);
			
			//생성
			GameObject cGameObject = UnityEngine.Object.Instantiate(cAsset.pObject) as GameObject;
            
            // The prefab root must carry an IActor, because the result is used without a check.
            IActor cActor = cGameObject.GetComponent<IActor>() ;
			
			//TWGUID 부여
			cActor.pTWGuid = i_cTWGuid;
			//생성끝 메모리 정보메시지 실행
			BaseSingleton<ActorManager>.instance.ExcuteMemento(i_cTWGuid, IActor.E_FACTION.E_Player);
			//전체 캐릭터 정보
			BaseSingleton<ActorManager>.instance.SetOtherPlayerName(i_cTWGuid, i_strName);
			BaseSingleton<ActorManager>.instance.SetOtherPlayerLevel(i_cTWGuid, i_nLevel);
			BaseSingleton<ActorManager>.instance.SetOtherPlayerMaxHP(i_cTWGuid, i_nMaxHP);
			//for Shape
			BaseSingleton<ActorManager>.instance.SetOtherPlayerShape(i_cTWGuid, i_nJob, i_nBody, i_nFace, i_nHair, i_nHairCol, i_nWeapon);
			//포지션
			BaseSingleton<ActorManager>.instance.SetOtherPlayerPositionForce(i_cTWGuid, i_v3Position);

			//프리미엄 레벨
			if (BaseSingleton<CTableManager>.instance.isValidPremiumTable(i_nPrimeumcode))
			{
				// The premium level is set only when the code is valid in the premium table.
				CPremiumTableRow row = BaseSingleton<CTableManager>.instance.getPremiumTableRow(i_nPrimeumcode);
				BaseSingleton<ActorManager>.instance.SetOtherPlayerLevelPremium(i_cTWGuid, row.getLevel());
			}
		}

		public void CreateOtherPlayer( ushort i_cTWGuid, int i_nType, string i_strName, int i_nLevel, int i_nPrimeumcode,
		                               int i_nMaxHP, int i_nJob, int i_nBody, int i_nFace, int i_nHair, int i_nHairCol,
		                               int i_nWeapon, Vector3 i_v3Position)
		{
			StartCoroutine( OnCrtCreateOtherPlayer(i_cTWGuid, i_nType, i_strName, i_nLevel, i_nPrimeumcode,
			                                       i_nMaxHP, i_nJob, i_nBody, i_nFace, i_nHair, i_nHairCol,
			                                       i_nWeapon, i_v3Position));
		}
		#endregion OtherPlayer
		/// <summary>
		/// Creations stopped here never reach ExcuteMemento or the setters that follow it.
		/// </summary>
		void OnDestroy()
		{
			StopAllCoroutines();
		}
	}
}
