/*
 * Holds the selected hero's client-side state and turns its skill shortcuts and finished tutorials
 * into a byte blob for the server. Plain properties hold stats filled from server data. pSkillSlot
 * and the tutorial methods change the shared slot array and tutorial list, call Serialize, and
 * send the bytes through the battle client if it is active, otherwise through the lobby client.
 * Serialize writes with WriteUserData. Deserialize reads the version with ReadUserData and passes
 * the rest to Deserialize2014040201 only when the version matches. Stamina time is kept as a value
 * plus the moment it was received.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Common;
using Zenvavan.Common.Item;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Skill;
using Zenvavan.Game.UI;
using Nettention.Proud;
using Zenvavan.Common.Quest;
using Zenvavan.Game.Tutorial;

namespace Zenvavan.Framework.Network.DataClass
{
	/// <summary>
	/// 영웅 정보
	/// </summary>
	public class HeroInfo
	{
	    /// <summary>
	    /// Written as the first four bytes of every blob. Deserialize rejects any blob whose first
	    /// four bytes hold another value.
	    /// </summary>
	    private const uint C_CURRENT_VERSION = 2014040201;
	    
		public const int	C_SKILL_SHORTCUT_COUNT = 8;
		protected int		m_idAvatarShape;
		protected int		m_idWeapon;

		/// <summary>
		/// Always C_SKILL_SHORTCUT_COUNT entries. The pSkillSlot setter copies into this array in
		/// place, while Init swaps in a new zeroed array.
		/// </summary>
		protected int[]		m_aSkillSlot = new int[C_SKILL_SHORTCUT_COUNT];
		/// <summary>
		/// Finished tutorials. Serialize stores the count and each value as single bytes, so only
		/// values 0 to 255 round-trip.
		/// </summary>
		protected List<TutorialManager.E_TUTORIAL> m_liTutorilal = new List<TutorialManager.E_TUTORIAL>();

		public HeroInfo()
		{
			// 초기화(서버 정보를 받기전, 쓰레기 데이터가 없게 한다.)
			this.pName = string.Empty;
			this.pLevel = 0;
			this.pType = 0;
			this.pGuid = Guid.Empty;
			this.pOpen = false;
			this.pHairShape = 0;
			this.pHairCol = 0;
			this.pFace = 0;
			this.pExp = 0;
			this.pSP = 0;
			// HP and stamina start at 100 here, whereas Init resets HP to 0 and leaves stamina as
			// it is.
			this.pHP = 100;
			this.pPosition = Vector3.zero;
			this.pMoney = 0;
			this.pCash = 0;
			this.pPremiumLevel = 0;
			this.pPremiumRemainTime = 0;
			this.pSecDuration = 0;
            this.pStamina = 100;
            this.pPvpTicket = 0;
		}

		/// <summary>
		/// 이름
		/// </summary>
		public string pName { get; set; }

		/// <summary>
		/// 레벨
		/// </summary>
		public int pLevel { get; set; }

		/// <summary>
		/// 타입
		/// </summary>
		public int pType { get; set; }

		/// <summary>
		/// 고유 id
		/// </summary>
		public Guid pGuid { get; set; }

		/// <summary>
		/// 공개여부
		/// </summary>
		public bool pOpen { get; set; }

		/// <summary>
		/// 머리
		/// </summary>
		public int pHairShape { get; set; }

		/// <summary>
		/// 머리 색
		/// </summary>
		public int pHairCol { get; set; }

		/// <summary>
		/// 얼굴
		/// </summary>
		public int pFace { get; set; }

		/// <summary>
		/// 경험치
		/// </summary>
		public int pExp { get; set; }

		/// <summary>
		/// SP
		/// </summary>
		public int pSP { get; set; }

		/// <summary>
		/// HP
		/// </summary>
		public int pHP { get; set; }

        /// <summary>
        /// 기력
        /// </summary>
        public int pStamina { get; set; }

		/// <summary>
		/// 돈(일반 메달)
		/// </summary>
		public int pMoney { get; set; }

		/// <summary>
		/// 캐시
		/// </summary>
		public int pCash { get; set; }

        /// <summary>
        /// pvp 관전 티켓
        /// </summary>
        public int pPvpTicket { get; set; }

		/// <summary>
		/// 정액제 ID
		/// </summary>
		public int pPremiumLevel { get; set; }

		/// <summary>
		/// 정액제 남은 시간(minutes)
		/// </summary>
		public int pPremiumRemainTime { get; set; }

		/// <summary>
		/// 지옥의 회랑 대기시간(seconds)
		/// </summary>
		public int pSecDuration { get; set; }

        /// <summary>
        /// 초기화
        /// </summary>
        public void  Init()
        {
			// Init leaves pName, pOpen, pPosition, pStamina, pPvpTicket, the avatar and weapon
			// shapes and the stamina timer unchanged.
			this.pLevel = 0;
			this.pType = 0;
			this.pGuid = Guid.Empty;
			this.pHairShape = 0;
			this.pHairCol = 0;
			this.pFace = 0;
			this.pExp = 0;
			this.pSP = 0;
			this.pHP = 0;
			this.pMoney = 0;
			this.pCash = 0;
			this.pPremiumLevel = 0;
			this.pPremiumRemainTime = 0;
			this.pSecDuration = 0;
		    // A new array replaces the old one, so a reference obtained earlier from pSkillSlot no
		    // longer reflects the hero's slots.
		    this.m_aSkillSlot = new int[C_SKILL_SHORTCUT_COUNT];
            m_liTutorilal.Clear();
        }

		public List<TutorialManager.E_TUTORIAL>	pTutorialList					{ get { return m_liTutorilal; } }
		public void AddFinishTutorial(TutorialManager.E_TUTORIAL i_eFinished)
		{
			// A tutorial already in the list is logged as an error, and the method returns before
			// saving or asking for a reward, so the list holds each value at most once.
			foreach (var iter in m_liTutorilal)
			{
				if ( iter == i_eFinished )
				{
					Debug.LogError("wrong finished tutorial " + i_eFinished);
					return;
				}
			}

			m_liTutorilal.Add(i_eFinished);		

			// 서버에 정보를 저장한다.
			List<byte> liResult = new List<byte>();
			// The whole blob is resent, not just the new entry. The battle client wins when both
			// clients are active, and nothing is sent when neither is.
			if ( Serialize(this, ref liResult) ) {
				if ( BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pBattleClient.SaveUserDataReq(liResult.ToArray());
				}
				else if ( BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.SaveUserDataReq(liResult.ToArray());
				}
			}
            // The reward request goes out whenever NetworkManager exists, even if serialization
            // failed or no client was active.
            if ( BaseMonoSingleton<NetworkManager>.IsInstance() ) {
                BaseMonoSingleton<NetworkManager>.instance.TutorialRewardReq(i_eFinished); // 서버에 보상요청
            }
		}
		public void RemoveFinishTutorial(TutorialManager.E_TUTORIAL i_eFinished)
		{
			// Removing a value that is not in the list changes nothing, yet the unchanged blob is
			// still saved.
			m_liTutorilal.Remove(i_eFinished);		

			// 서버에 정보를 저장한다.
			List<byte> liResult = new List<byte>();
			if ( Serialize(this, ref liResult) ) {
				if ( BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pBattleClient.SaveUserDataReq(liResult.ToArray());
				}
				else if ( BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.SaveUserDataReq(liResult.ToArray());
				}
			}
		}
		public void RemoveFinishTutorialAll()
		{
			m_liTutorilal.Clear();		

			// 서버에 정보를 저장한다.
			List<byte> liResult = new List<byte>();
            // In the prologue stage the list has already been cleared locally, but this return
            // skips the save.
            if ( BaseMonoSingleton<SceneManager>.instance.IsPrologueStage() )  {
                return; // 프롤로그는 서버에 정보를 저장하지 않는다.
            }

			if ( Serialize(this, ref liResult) ) {
				if ( BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pBattleClient.SaveUserDataReq(liResult.ToArray());
				}
				else if ( BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active ) {
					BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.SaveUserDataReq(liResult.ToArray());
				}
			}
		}


	    /// <summary>
	    /// 스킬 슬롯 
	    /// </summary>
        public int[] pSkillSlot
        {
            // The getter hands out the live array, so writing into it changes slots without the
            // change check or save done by the setter.
            get { return m_aSkillSlot; }
            set { 
                List<int> liOld = new List<int>();
                liOld.AddRange(m_aSkillSlot);
                // Copies at most C_SKILL_SHORTCUT_COUNT entries. Extra entries in value are
                // ignored, and with a shorter value the remaining slots keep their old ids; for
                // example, a three-entry value only overwrites slots 0 to 2.
                for( int i1=0; i1<C_SKILL_SHORTCUT_COUNT; ++i1 ) {
                    if( value.Length <= i1 )
                        continue;
                    m_aSkillSlot[i1] = value[i1];
                }
                
                bool isNotChanged = true;
                for( int i1=0; i1<C_SKILL_SHORTCUT_COUNT; ++i1 ) {
                    if( liOld[i1] != m_aSkillSlot[i1] ) {
                        isNotChanged = false;  
                        break;
                    }
                }
                // No save is sent when every slot matches the snapshot taken before the copy.
                if( isNotChanged ) {
                    return; // 같으면 보내지 않는다.
                }

                // 서버에 정보를 저장한다.
                List<byte> liResult = new List<byte>();
                // If serialization fails, the new slots stay in place locally but the server is
                // not told.
                if( Serialize(this, ref liResult) == false ) {
                    return;
                }
                if( BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active ) {
                    BaseMonoSingleton<NetworkManager>.instance.pBattleClient.SaveUserDataReq(liResult.ToArray());
                }
                else if( BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active ) {
                    BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.SaveUserDataReq(liResult.ToArray());
                }
            }
        }

		/// <summary>
		/// 위치
		/// </summary>
		public Vector3 pPosition { get; set; }

		public void SendFirstSetting()
		{
		}

		/// <summary>
		/// Clears r_Result, then writes a 4-byte big-endian version, one byte holding 8, eight
		/// 4-byte big-endian slot ids, one byte with the tutorial count and one byte per tutorial.
		/// With two finished tutorials the blob is 4 + 1 + 32 + 1 + 2 = 40 bytes.
		/// </summary>
		public static bool Serialize(HeroInfo i_cHeroInfo, ref List<byte> r_Result)
		{
			r_Result.Clear();

			bool isOk;
			isOk = WriteUserData(C_CURRENT_VERSION, ref r_Result);
			if ( isOk == false ) {
				return false;
			}
			r_Result.Add(C_SKILL_SHORTCUT_COUNT); // 배열의 숫자도 넣는다.
			for ( int iSlot =0; iSlot <  C_SKILL_SHORTCUT_COUNT; ++iSlot) {
				// In the prologue stage zeros are written instead of the real slot ids, so the
				// saved slots are empty.
				if( BaseMonoSingleton<SceneManager>.instance.IsPrologueStage() ) {
					isOk = WriteUserData(0, ref r_Result);
				}
				else {
					isOk = WriteUserData(i_cHeroInfo.m_aSkillSlot[iSlot], ref r_Result);
				}
				if ( isOk == false ) {
					return false;
				}
			}

			// The count and each entry are cast to byte, which keeps only their low eight bits.
			r_Result.Add((byte)(i_cHeroInfo.m_liTutorilal.Count));
			for ( int i = 0; i < i_cHeroInfo.m_liTutorilal.Count; ++i ) {
				r_Result.Add((byte)i_cHeroInfo.m_liTutorilal[i]);
			}

			return true;
		}

		/// <summary>
		/// Expects the layout Serialize produces and starts after the version, at index 4. It
		/// clears the tutorial list first and stores each slot as soon as it is read, so a false
		/// return can leave the hero with cleared tutorials and some slots already replaced.
		/// </summary>
		public static bool Deserialize2014040201(byte[] i_arUserData, ref HeroInfo r_cHeroInfo)
		{
			r_cHeroInfo.m_liTutorilal.Clear();

			uint nIndex = 4; // 첫번째는 버전.

			int nCountSlot = 0;
			int nWriteCount = 0;
			
			byte bySkillArrayCount = i_arUserData[nIndex];
			nIndex++;
			// A slot count other than C_SKILL_SHORTCUT_COUNT is a layout this reader does not
			// handle, so it stops before reading any slot.
			if ( bySkillArrayCount != C_SKILL_SHORTCUT_COUNT ) {
				return false;
			}

			for ( nCountSlot = 0; nCountSlot < C_SKILL_SHORTCUT_COUNT; ++nCountSlot ) {
				// 스킬 키 읽기
				int nValue = 0;
				nWriteCount = ReadUserData(i_arUserData, (int)nIndex, ref nValue);
				if ( nWriteCount == 0 ) {
					return false;
				}
				// nWriteCount is the number of bytes consumed, 4 for an int. After eight slots
				// nIndex is 4 + 1 + 32 = 37, which is the tutorial count byte.
				nIndex += (uint)nWriteCount;
				r_cHeroInfo.m_aSkillSlot [nCountSlot] = nValue;
			}

			// 튜토리얼 정보 읽기
			byte byTutorialCount = i_arUserData[nIndex];
			if ( byTutorialCount == 0 ) {
				return true;
			}
			// nIndex still points at the count byte, so the check needs count + 1 more bytes. With
			// two tutorials at index 37, the array must hold at least 40 bytes.
			if ( i_arUserData.Length <= byTutorialCount + nIndex ) {
				return false;
			}

			nIndex++;
			for ( int j = 0; j < byTutorialCount; ++j ) {
				bool isFind = false;
				// Duplicate bytes in the blob are added to the list only once.
				foreach ( TutorialManager.E_TUTORIAL iter in r_cHeroInfo.m_liTutorilal ) {
					if ( (int)i_arUserData[nIndex] == (int)iter ) {
						isFind = true;
						break;
					}
				}

				if ( isFind == false ) {
					r_cHeroInfo.m_liTutorilal.Add((TutorialManager.E_TUTORIAL)i_arUserData[nIndex]);
				}
				nIndex++;
			}

			return true;
		}

		/// <summary>
		/// Reads the 4-byte version at index 0. Only C_CURRENT_VERSION is accepted; another
		/// version, or fewer than four bytes, returns false without touching r_cHeroInfo.
		/// </summary>
		public static bool Deserialize(byte[] i_arUserData, ref HeroInfo r_cHeroInfo)
		{
			int nIndex = 0;
			
			uint nVersion = 0;
			int nWriteCount = ReadUserData(i_arUserData, nIndex, ref nVersion);
			if ( nWriteCount == 0 ) {
				return false;
			}

			// 현재 버전이 과거 데이터에 적용되는 문제를 해결
			if ( nVersion == C_CURRENT_VERSION ) {
				if ( Deserialize2014040201(i_arUserData, ref r_cHeroInfo) == false ) {
					return false;
				}
			}
			else {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Decodes a big-endian int or uint starting at i_nIndex and returns the bytes used, which
		/// is 4. It returns 0 and leaves r_Result unchanged when fewer than four bytes remain or T
		/// is another type. For example, bytes 00 00 01 2C give 300.
		/// </summary>
		public static int ReadUserData<T>(byte[] i_arSource, int i_nIndex, ref T r_Result)
		{
			Type type = typeof(T);
			if ( type.IsValueType == false ) {
				return 0;
			}

			if ( typeof(int) == type ) {
				int nSize = 4;
				if ( (i_arSource.Length < i_nIndex + nSize) ) {
					return 0;
				}

				int nResult = 0;
				// Each byte is promoted to int before shifting, so a top byte of 0xFF sets the
				// sign bit, and negative ints written by WriteUserData read back as the same
				// value.
				nResult += i_arSource[i_nIndex + 0] << 0x18;
				nResult += i_arSource[i_nIndex + 1] << 0x10;
				nResult += i_arSource[i_nIndex + 2] << 0x08;
				nResult += i_arSource[i_nIndex + 3] << 0x00;

				// The value is boxed to object because a generic T cannot be cast from int
				// directly.
				object objResult = (object)nResult;

				r_Result = (T)objResult;

				return nSize;
			}
			else if ( typeof(uint) == type ) {
				int nSize = 4;
				if ( (i_arSource.Length < i_nIndex + nSize) ) {
					return 0;
				}

				uint unResult = 0;
				unResult += ((uint)(i_arSource[i_nIndex + 0]) << 0x18);
				unResult += ((uint)(i_arSource[i_nIndex + 1]) << 0x10);
				unResult += ((uint)(i_arSource[i_nIndex + 2]) << 0x08);
				unResult += ((uint)(i_arSource[i_nIndex + 3]) << 0x00);

				object objResult = (object)unResult;

				r_Result = (T)objResult;

				return nSize;
			}

			return 0;
		}
		/// <summary>
		/// Appends an int or uint as four big-endian bytes and returns true; for any other T it
		/// appends nothing and returns false. Each byte is shifted to the top and then down by 24,
		/// so 300 (0x0000012C) gives 00 00 01 2C.
		/// </summary>
		public static bool WriteUserData<T>(T i_Data, ref List<byte> r_liData)
		{
			Type type = typeof(T);
			if ( type.IsValueType == false ) {
				return false;
			}

			if ( typeof(int) == type ) {
				object obj = (object)i_Data;

				int nData = (int)obj;

				// For an int, >> keeps the sign, so -1 gives 0xFF for every byte once the cast
				// keeps the low eight bits.
				int nTemp = nData >> 0x18;
				r_liData.Add((byte)nTemp);

				nTemp = nData << 0x08;
				r_liData.Add((byte)(nTemp >> 0x18));

				nTemp = nData << 0x10;
				r_liData.Add((byte)(nTemp >> 0x18));

				nTemp = nData << 0x18;
				r_liData.Add((byte)(nTemp >> 0x18));

				return true;
			}
			else if ( typeof(uint) == type ) {
				object obj = (object)i_Data;

				uint unData = (uint)obj;

				uint unTemp = unData >> 0x18;
				r_liData.Add((byte)unTemp);

				unTemp = unData << 0x08;
				r_liData.Add((byte)(unTemp >> 0x18));

				unTemp = unData << 0x10;
				r_liData.Add((byte)(unTemp >> 0x18));

				unTemp = unData << 0x18;
				r_liData.Add((byte)(unTemp >> 0x18));

				return true;
			}

			return false;
		}

		
		/// <summary>
		/// Write-only. The value is an item table id, and only the main shape id of that row is
		/// kept for pAvatarShape; an unknown id is logged and the previous shape stays.
		/// </summary>
		public int			pAvatar					
		{ 
			set{
				if ( BaseSingleton<External.CTableManager>.instance.isValidItemTableRow(value) ) {
					Debug.Log("Avatar TableID : " + value);
					External.CItemTableRow existRow = BaseSingleton<External.CTableManager>.instance.getItemTableRow(value);
					m_idAvatarShape = existRow.getShapeMain1();
				}
				else {
					Debug.LogError("Invalid Avatar TableID : " + value);
					return;
				}
			}
		}

		/// <summary>
		/// Works like pAvatar but fills pWeaponShape.
		/// </summary>
		public int			pWeapon					
		{
			set{
				if ( BaseSingleton<External.CTableManager>.instance.isValidItemTableRow(value) ) {
					Debug.Log("Weapon TableID : " + value);
					External.CItemTableRow existRow = BaseSingleton<External.CTableManager>.instance.getItemTableRow(value);
					m_idWeapon = existRow.getShapeMain1();
				}
				else {
					Debug.LogError("Invalid Weapon TableID : " + value);
					return;
				}
			}
		}
		
		public int			pAvatarShape			{ get { return m_idAvatarShape; } }
		public int			pWeaponShape			{ get { return m_idWeapon; } }
		
        
        /// <summary>
        /// Stores the remaining seconds along with Time.realtimeSinceStartup at the moment of
        /// setting, and the getter subtracts the time elapsed since then. Set to 600 at 100 s, it
        /// reads 600 - 150.7 = 449.3, truncated to 449, at 250.7 s. It is not clamped, so it goes
        /// below zero once the time has run out.
        /// </summary>
        public int pStaminaRemainSec 
        { 
            get {
                double secElapsedFromRecv = Time.realtimeSinceStartup - m_secStartStaminaRemainTime;
                double remainStaminaSec = m_staminaRemainSec - secElapsedFromRecv;
                return(int)remainStaminaSec; 
            } 
            set {
                m_staminaRemainSec = value;
                m_secStartStaminaRemainTime = Time.realtimeSinceStartup;
            } 
        }
        private double m_secStartStaminaRemainTime;
        private int	m_staminaRemainSec;


        /// <summary>
        /// Copies the prologue actor's skills straight into the slot array, so no change check or
        /// save takes place.
        /// </summary>
        public void initPrologueSkillSet(PrologueActor i_actor) {
            for( int i1=0; i1<i_actor.pSkillSettings.Length; ++i1 ) {
                m_aSkillSlot[i1] = i_actor.pSkillSettings[i1];
            }
        }

        public void ChangeJobSettingLinkCheck()
        {
            // Checks NetworkManager's selected hero rather than this instance. It needs an active
            // lobby client, a pType whose last digit is 0 or 1 (21 gives 21 % 10 = 1) and level 15
            // or more; it then offers a confirmation whose accept runs ChangeJobLink and sets the
            // current tutorial aside.
            if( NetworkManager.instance.pActiveLobbyClient && 
                NetworkManager.instance.pSelectedHeroInfo.pType % 10 <= 1 &&     // 첫번째 전직 전인 경우.
                NetworkManager.instance.pSelectedHeroInfo.pLevel >= 15 ) {
                PopupMessage.comfimChangeJobLink( ChangeJobLink );
                TutorialManager.instance.IgnoreCurrent();
            }
        }

        private void ChangeJobLink() {
            UIWorldFunction.shortCutSkill();
        }
	}
}
