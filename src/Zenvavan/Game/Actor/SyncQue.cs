/*
 * Holds one networked action's sync data: its action number, start and current position, direction
 * and server time, plus a short list of move samples and two flags that decide when it is
 * finished.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Framework;
using Zenvavan.Game.Actor.Player;
///////////////////////////////////////////////////////////
// 타이틀  	: SyncQue
// 목적	: Sync move
///////////////////////////////////////////////////////////

namespace Zenvavan.Game.Actor
{
	public class SyncQue
	{
		public int							m_nAction	= -1;
		public List<MoveInfo>				m_liMoveInfo		= new List<MoveInfo>();
		public Vector3						m_v3StartPosition	= Vector3.zero;
		public Vector3						m_v3CurrentPosition	= Vector3.zero;
		
		
		public float						m_fCurDir	= 0.0f;
		public long							m_lServerTime 		= 0;
		
		public bool		m_bLastMove	= false;

		public bool		m_bDoing	= false;
		
		public SyncQue(int i_nAction, Vector3 i_v3Pos, float i_fCurDir, long i_lServerTime)
		{
			
			m_nAction 		= i_nAction;
			m_v3StartPosition 		= i_v3Pos;
			
			
			m_fCurDir		= i_fCurDir;
			
			m_v3CurrentPosition	= m_v3StartPosition;
			
			m_lServerTime 	= i_lServerTime;
			
		}
		public class MoveInfo
		{
			public Vector3				m_v3Postion		= Vector3.zero;
			public float				m_fDir			= 0.0f;
			public long					m_lServerTime	= 0;
			
			public MoveInfo(Vector3 i_v3Postion, float i_fDir, long i_lServerTime)
			{
				m_v3Postion		= i_v3Postion;
				m_fDir			= i_fDir;
				m_lServerTime	= i_lServerTime;
				
			}
		}
		public void AddMoveQue(Vector3 i_v3Pos, float i_fCurDir, long i_lServerTime)
		{
			// The list keeps at most two samples: the first two calls append, and each later call
			// replaces index 1, so only the first and the latest samples remain.
			if( m_liMoveInfo.Count > 1 )
			{
				m_liMoveInfo[1] = new MoveInfo(i_v3Pos, i_fCurDir, i_lServerTime);
			}
			else
			{
				m_liMoveInfo.Add(new MoveInfo(i_v3Pos, i_fCurDir, i_lServerTime));
			}
			
		}
		
		public void AddMoveLast(Vector3 i_v3Pos, float i_fCurDir)
		{
			// Only marks the last move; the position and direction passed in are not stored.
			m_bLastMove	= true;
		}
		
		
		public bool IsFinish()
		{
			// Finished only when both m_bDoing and m_bLastMove are set.
			if(m_bDoing && m_bLastMove)
			{
				return true;
			}
			
			return false;
		}
	}
}
