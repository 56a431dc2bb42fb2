/*
 * Keeps live DropItem components keyed by server serial and applies pickup results to them. On
 * success the item plays its pickup and is dropped from both collections; on failure it becomes
 * pickable again.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Notice;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class DropItemManager : BaseMonoSingleton<DropItemManager>
	{
		Dictionary< long,DropItem>	m_dicDropItem = new Dictionary< long, DropItem>();

		[SerializeField]		List<GameObject> m_liDebugItem = new List<GameObject>();
		
		/// <summary>
		/// Builds a new GameObject named DropItemManager holding this component and stores it as
		/// the singleton.
		/// </summary>
		protected static void CreateInstance()
		{
			s_instance = ( new GameObject( "DropItemManager" ) ).AddComponent< DropItemManager >();
		}
		
		protected override void Awake()
		{
			SetSingle();

		}
		
		protected override void OnDestroy()
		{
			RemoveSingle();
		}
		
		/// <summary>
		/// Dictionary.Add throws on a duplicate serial. m_liDebugItem mirrors the dictionary as a
		/// serialized list.
		/// </summary>
		public void Register( long i_n64Serial, DropItem i_cDropItem )
		{
			m_dicDropItem.Add(i_n64Serial, i_cDropItem);
			m_liDebugItem.Add(i_cDropItem.gameObject);
		}

		public static void PickupDropItem(bool result, long i_n64Serial)
		{
			instance.InstancePickupDropItem(result, i_n64Serial);
		}
		
		public void InstancePickupDropItem( bool result, long i_n64Serial )
		{
			bool ret = result;
			DropItem Item;
			
			// An unknown serial, for example one already removed, is only logged.
			if (!m_dicDropItem.TryGetValue(i_n64Serial, out Item) )	
			{
				Debug.Log("not find dropItem "+i_n64Serial);
				return;
			}
			if (ret )
			{
				Item.PickupDropItem();
				
				m_dicDropItem.Remove(i_n64Serial);
				m_liDebugItem.Remove(Item.gameObject);
			}
			else
			{
				// Re-enables pickup so the player can trigger another request.
				Item.pCanPickup = true;
			}
		}
	}
}
