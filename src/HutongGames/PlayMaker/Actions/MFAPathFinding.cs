/*
 * Steers the AI actor through path nodes until its target is in line of sight. Each update sends
 * yes once a map raycast to the target is clear. Otherwise, with no current waypoint, it finds the
 * node groups near itself and the target, picks start and goal nodes, and asks the group for the
 * next node to move to. A waypoint is dropped once it leaves sight or the actor is inside its
 * radius, forcing a fresh search on the next update.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Common.Monster;
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAPathFinding : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventYes;
		[RequiredField]
		public FsmEvent m_eventNo;

		private PathNode m_nearNode;
		private PathNode m_nextNode;
		private PathNode m_targetNode;
		/// <summary>
		/// Last group found near the actor, kept across updates as a fallback when the actor is not
		/// near any group.
		/// </summary>
		private PathNodeGroup m_currentNodeGroup;
		
		public override void OnEnter ()
		{
			m_nearNode = null;
			m_nextNode = null;
			m_targetNode = null;
		}
		
		private bool onIsInsight( Vector3 i_pos )
		{
			return !pAIActor.rayCastMap(i_pos,1.0f);
		}
		
		public override void OnUpdate ()
		{
			if (this.onIsInsight(pAIActor.pTargetActorPosition))
			{
				this.onSendEventYes();
			}
			else
			{
				if (m_nextNode == null)
				{
					PathNodeGroup selfGroup = AIWorld.instance.findNearPathNodeGroup(pAIActor.pPosition);
					if (selfGroup == null)
					{
						// If the actor was never near a group this stays null, and the comparison
						// below then gives no.
						selfGroup = m_currentNodeGroup;
					}
					else
					{
						m_currentNodeGroup = selfGroup;
					}
					
					
					// Found Target
					PathNodeGroup targetGroup = AIWorld.instance.findNearPathNodeGroup(pAIActor.pTargetActorPosition);
					if (targetGroup == null)
					{
						this.onSendEventNo();
						return;
					}
					
					// Routing is only attempted inside one group; differing groups give up just
					// like a missing target group.
					if (selfGroup != targetGroup)
					{
						this.onSendEventNo();
						return;
					}
					
					// Prefers a node in sight along the target move direction, then falls back to
					// the nearest node.
					m_nearNode = selfGroup.findInSightPathNode( pAIActor.pPosition, pAIActor.pTargetMoveDirection  );
					if ( null == m_nearNode )
					{
						m_nearNode = selfGroup.findNearestPathNode( pAIActor.pPosition );
					}
					
					m_targetNode = targetGroup.findInSightPathNode( pAIActor.pTargetActorPosition );
					if ( null == m_targetNode )
					{
						m_targetNode = targetGroup.findNearestPathNode( pAIActor.pTargetActorPosition );
					}
					
					m_nextNode = selfGroup.calcNextPathNode(m_nearNode,m_targetNode);
					if (m_nextNode == null)
					{
						onSendEventNo();
						return;
					}
					pAIActor.pTargetMove = m_nextNode.transform;
				}
				else if (m_nextNode != null)
				{
					if ( !onIsInsight( m_nextNode.pPosition ) )
					{
						m_nextNode = null;
						return;
					}
						
					float num = Vector3.Distance(m_nextNode.pPosition, pAIActor.pPosition);
					if (num <= m_nextNode.pRadius)
					{
						m_nextNode = null;
					}
				}
			}
		}
		
		private void onSendEventYes()
		{
			onSendEvent(m_eventYes);
		}
		
		/// <summary>
		/// Offline the no event is queued; online the server is asked to send the actor home and
		/// nothing is queued here.
		/// </summary>
		private void onSendEventNo()
		{
			if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				onSendEvent(m_eventNo);
			}
			else
			{
				BaseMonoSingleton<NetworkManager>.instance.DoComebackhomeAI(pAIActor.pTWGuid);
			}
		}
	}
}
