/*
 * Holds serializable AI tuning data: per-phase melee, ranged and conditional special attacks, plus
 * a model reference, scale and look-at flag on the AIDataTable component. Each special attack
 * carries an AIBehaviourCondition that accumulates time through update and is tested against the
 * HP ratio in conditionCheck.
 */
using UnityEngine;
using Zenvavan.Game.Actor.AI;

namespace Zenvavan.Game
{
	[System.Serializable]
	public class AIBehaviourCondition
	{
		public enum eTarget
		{
			Target = 0,
			Self = 1,
		}

		public eTarget targetType;
		public bool repeat;
		public float conditionTime;
		public float conditionRatioHP;

		public AIBehaviourCondition()
		{
			loadData();
			first = true;
			passTime = 0f;
		}

		public AIActor aiActor
		{
			get;
			set;
		}

		private float passTime
		{
			get;
			set;
		}

		private bool first
		{
			get;
			set;
		}

		public void loadData()
		{
			repeat = true;
			targetType = eTarget.Self;
			conditionTime = 3f;
			conditionRatioHP = 0.5f;
		}
		
		public void resetTime()
		{
			first = false;
			passTime = 0f;
		}
		
		public void update()
		{
			passTime += Time.deltaTime;
		}
		
		/// <summary>
		/// True only when the condition may still fire, at least conditionTime seconds have passed
		/// since the last resetTime, and HP is strictly below the threshold; with the defaults, 3.2
		/// s at ratio 0.4 passes but ratio 0.5 fails. first is set true only by the constructor, so
		/// after resetTime a non-repeating condition returns false from then on.
		/// </summary>
		public bool conditionCheck(float i_ratioHP)
		{
			if(false == repeat && false == first)
			{
				return false;
			}
			if(conditionTime > passTime)
			{
				return false;
			}
			if(i_ratioHP >= conditionRatioHP)
			{
				return false;
			}
			return true;
		}
	}
	
	[System.Serializable]
	public class ComboInfo
	{
		public string name;
		public bool random;
	}
	
	[System.Serializable]
	public class AttackInfo
	{
		public float distanceMin;
		public float distanceMax = 2f;
		public float distanceApproach = 3f; //이 사거리 이상이면 Patrolling.
		public ComboInfo[] combo;
		public bool bUse = true;
	}
	
	[System.Serializable]
	public class AttackInfoWithCondition : AttackInfo
	{
		public bool nextPhase; //패턴을 종료하고 다음 페이즈로 넘어감.
		public AIBehaviourCondition condition = new AIBehaviourCondition();
	}
	
	[System.Serializable]
	public class AIPhase
	{
		public AttackInfo melee = new AttackInfo();
		public AttackInfo range = new AttackInfo();
		public AttackInfoWithCondition[] special;
	}
	
	public class AIDataTable : MonoBehaviour
	{
		[SerializeField]public GameObject dataModel;
		[SerializeField]public GameObject dataFSM;
		public int idModel;
		public AIPhase[] phase;
		
		private int m_id = -1;
		public float scaleModelSize = 1f;
		public bool bLookAt = true;

		public int pID
		{
			set{m_id = value;}
		}
		
		public void ExcuteAwake()
		{
			Awake();
		}
		
		void Awake()
		{
		}
		
		void OnDestroy()
		{
		}
	}
}
