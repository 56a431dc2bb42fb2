/*
 * Wraps server party data for the UI in one type that is filled in one of two ways. A CPartyMember
 * gives the member's leader value, name, state, job, level and look. A CPartyInfo gives the
 * party's guid, state, difficulty, entry conditions and members. Fields the chosen constructor
 * does not set keep their defaults, such as Guid.Empty, null or zero. Only leader, job and level
 * can be changed afterwards.
 */
using System;
using System.Collections.Generic;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Party;
using Zenvavan.External;
using static Zenvavan.Game.AIWorld;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using LobbyClient = Zenvavan.Framework.Network.Lobby.LobbyClient;
using EntryClient = Zenvavan.Framework.Network.EntryClient;
using NetDataClass = Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Framework.Network.DataClass
{	
	public class FriendPartyData
	{
		public FriendPartyData(CPartyMember i_cData)
		{
			m_Leader = i_cData.m_leader;
			m_sName = i_cData.m_name;
			m_State = i_cData.m_state;
			m_Job = i_cData.m_job;
			m_nLevel = i_cData.m_level;

			m_nAvatar = i_cData.m_avatar;
			m_nHairShape = i_cData.m_hairShape;
			m_nHairColor = i_cData.m_hairColor;
			m_nFaceShape = i_cData.m_faceShape;
		}

		public FriendPartyData( CPartyInfo i_cData )
		{
			m_Guid = i_cData.m_guid;
			m_State = i_cData.m_state;
			m_StageDifficulty = i_cData.m_stageDifficulty;
			m_ConditionStageIndex = i_cData.m_conditionStageIndex;
			m_ConditionLevel = i_cData.m_conditionLevel;
			// Keeps the same list instance as the CPartyInfo, so later changes made through either
			// one show up in pMembers.
			m_Members = i_cData.m_members;
		}

		private Guid m_Guid = Guid.Empty;

		private string m_StageName = string.Empty;
		private byte m_StageDifficulty;
		private int m_ConditionStageIndex;
		private byte m_ConditionLevel;
		private List<CPartyMember> m_Members;
		
		private byte m_Leader;
		private string m_sName;

		/// <summary>
		/// Set by both constructors, so it holds a member's state or a party's state depending on
		/// how the object was built.
		/// </summary>
		private byte m_State;
		
		private byte m_Job;
		private int m_nLevel;

		private int m_nAvatar;
		private int m_nHairShape;
		private int m_nHairColor;
		private int m_nFaceShape;

		public Guid pGuid { get { return m_Guid; } }
		
		public string pStageName { get { return m_StageName; } }
		public byte pStageDifficulty { get { return m_StageDifficulty; } }
		public int pConditionStageIndex { get { return m_ConditionStageIndex; } }
		public byte pConditionLevel { get { return m_ConditionLevel; } }
		public List<CPartyMember> pMembers { get { return m_Members; } }		

		/// <summary>
		/// Leader, job and level have setters so an existing entry can be updated in place.
		/// </summary>
		public byte pLeader { get { return m_Leader; } set { m_Leader = value; } }
		public string pName { get { return m_sName; } }
		public byte pState { get { return m_State; } }
		
		public byte pJob { get { return m_Job; } set { m_Job = value; } }
		public int pLevel { get { return m_nLevel; } set { m_nLevel = value; } }

		public int pAvatar { get { return m_nAvatar; } }
		public int pHairShape { get { return m_nHairShape; } }
		public int pHairColor { get { return m_nHairColor; } }
		public int pFaceShape { get { return m_nFaceShape; } }
	}
}
