/*
 * Instantiates a serialized prefab as a child of this object, keeping the prefab's own local scale
 * and position. excute also moves the copy and all its children onto this object's layer, while
 * excuteWithoutLayer keeps the prefab's layers. With m_isStartExcute set, Awake makes one copy on
 * its own. Each later call makes a further copy, and pGameObject and getComponent refer only to
 * the newest.
 */
using UnityEngine;


namespace Zenvavan.Game.UI
{
	/// <summary>
	/// Zenvavan Instanser
	/// </summary>
	public class ZenvavanInstanser : MonoBehaviour
	{
		[SerializeField]
		private GameObject m_prefabInstance;
		
		private GameObject m_goInstance;
		
		[SerializeField]
		private bool m_isStartExcute=true;
		
		#region public

		public GameObject pGameObject
		{
			get{return m_goInstance;}
		}
		
		public T getComponent<T>() where T : Component
		{
			if(null==m_goInstance)
			{
				// Returns null until a copy has been made.
				return default(T);
			}
			
			return m_goInstance.GetComponent<T>();
		}

		public GameObject excute()
		{
			m_goInstance = (GameObject) GameObject.Instantiate(m_prefabInstance); 
			
			// Local values are read before reparenting because setting transform.parent keeps the
			// world transform, which would change them. They are written back after.
			Vector3 l_scale = m_goInstance.transform.localScale;
			Vector3 l_position = m_goInstance.transform.localPosition;
	
			m_goInstance.transform.parent = this.transform;
			m_goInstance.transform.localScale = l_scale;
			m_goInstance.transform.localPosition = l_position;	
			
			//부모의 레이어를 참조한다.
			UIWorldUtilily.allChildLayerSetting(m_goInstance.transform, this.gameObject.layer);

			return m_goInstance;
		}

		public GameObject excuteWithoutLayer()
		{
			m_goInstance = (GameObject) GameObject.Instantiate(m_prefabInstance); 
			
			Vector3 l_scale = m_goInstance.transform.localScale;
			Vector3 l_position = m_goInstance.transform.localPosition;
	
			m_goInstance.transform.parent = this.transform;
			m_goInstance.transform.localScale = l_scale;
			m_goInstance.transform.localPosition = l_position;	
			

			return m_goInstance;
		}

		#endregion
		
		#region unity independent

		void Awake()
		{
			if(null==m_prefabInstance)
			{
				// A missing prefab is logged with this object as context.
				Debug.LogError("ZenvavanInstanser : null==m_prefabInstance", this);
			}
			
			if(m_isStartExcute)
			{
				excute();
			}
		}
		
		void Start()
		{
		}
		
		#endregion

		
		void OnDrawGizmos()
		{
			Gizmos.color = Color.cyan;
			// Draws a small cyan sphere in the Scene view at the parent's position.
			Gizmos.DrawSphere(transform.position, 0.025f);
		}

	}
}
