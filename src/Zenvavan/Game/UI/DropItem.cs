/*
 * Represents a dropped pickup in the world. OnDropItemLoaded turns network drop data into a
 * display name, colour, icon and value. onInit then registers the drop with DropItemManager by
 * serial, spawns the matching prefab, and may auto-loot it. A player trigger or auto-loot asks the
 * server for the pickup, and pCanPickup blocks repeat requests in the meantime. On success
 * DropItemManager calls PickupDropItem, which shows a HUD popup, plays an effect and destroys the
 * object. On failure it makes the drop pickable again.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Render;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using Zenvavan.Common;

namespace Zenvavan.Game.UI
{
	public class DropItem : MonoBehaviour 
	{	
		//1 ITEM, 2 GOLD, 3 HP_PORTION
		public enum ITEM_DROP_TYPE
		{
			ITEM_DROP_TYPE_DEFAULT = 0,
			ITEM_DROP_TYPE_ITEM,
			ITEM_DROP_TYPE_MONEY,
			ITEM_DROP_TYPE_REGENHP,
			
			ITEM_DROP_TYPE_MAX		
		}
		
		long				m_serial;
		ITEM_DROP_TYPE		m_type;
		string				m_name;
		/// <summary>
		/// Holds the item type taken from the table ID for items, or the amount for gold and HP.
		/// onInit uses it to choose a prefab.
		/// </summary>
		int					m_value;
		Color				m_color;
        IconLibrary.IconSet m_icon = null;
		/// <summary>
		/// Set only for items and read only by the auto-loot grade check.
		/// </summary>
		int					m_grade;
		bool				m_canPickup = true;	// 멀티 터치로 여러게 먹히는걸 막자.
		
		[System.Serializable]
		public class Data
		{
			/// <summary>
			/// Upper bound for this prefab. onInit takes the first entry in array order whose pLess
			/// is at least m_value, so with ascending thresholds it picks the smallest bracket that
			/// fits.
			/// </summary>
			[SerializeField]	int				m_less;
			[SerializeField]	GameObject		m_prefab;
			
			public int pLess	{	get	{	return m_less;	}	}

			/// <summary>
			/// Parents the new instance under i_parent and zeroes its local position, so the prefab
			/// sits on the drop's origin.
			/// </summary>
			public GameObject instantiate( Transform i_parent )
			{
				GameObject goInstance;
				
				goInstance = (GameObject) GameObject.Instantiate( m_prefab );
				
				goInstance.transform.parent = i_parent;
				goInstance.transform.localPosition = Vector3.zero;
				
				return goInstance;
			}
		}
		
		[System.Serializable]
		public class DataSection
		{
			public Data[]			m_data		= null;
			public ITEM_DROP_TYPE	m_type		= ITEM_DROP_TYPE.ITEM_DROP_TYPE_ITEM;
		}
		
		[SerializeField]	DataSection[]	m_prefabs;
		
		public void OnDropItemLoaded( NetworkManager.DropItem i_DropItem )
		{
			string sName	= "Unknown";
			Color clr		= Color.white;
            IconLibrary.IconSet icon = null;
			int iValue		= 1;
			
			// The raw pType ints 1 to 3 line up with the enum values. Any other type keeps the
			// defaults: "Unknown", white, value 1 and no icon.
			switch( i_DropItem.pType )
			{
			case 1/*ITEM*/:
				m_grade			= CTableManager.instance.getItemTableRow( i_DropItem.pTableID ).getGrade();
				// Integer division keeps the leading digits. For example, table ID 3005001 gives
				// 3.
				int nItemType	= i_DropItem.pTableID / 1000000;
				clr				= ItemHelper.getGradeColor( CTableManager.instance.getItemTableRow( i_DropItem.pTableID ).getGrade() );
				sName			= CTableManager.instance.getItemTableRow( i_DropItem.pTableID ).getItemName();
                icon            = Core.BaseMonoSingleton<IconLibrary>.instance.FindIcon(CTableManager.instance.getItemTableRow(i_DropItem.pTableID).getIconIndex());
				iValue			= nItemType;
				
				break;
			case 2/*GOLD*/:
				clr				= Color.yellow;
				sName			= i_DropItem.pValue.ToString();
				iValue			= i_DropItem.pValue;
				break;
			case 3/*HP*/:
				clr				= Color.red;
				sName			= i_DropItem.pValue.ToString();
				iValue			= i_DropItem.pValue;
				break;
			}
			
			onInit( i_DropItem.pType, iValue, i_DropItem.pSerial, sName, clr, icon );
		}
		
		/// <summary>
		/// Called by DropItemManager once the server has confirmed the pickup. An empty name skips
		/// the HUD popup, but the effect and the destroy still happen.
		/// </summary>
		public void PickupDropItem()
		{
			if( pName.Length > 0 )
			{
				string sText = string.Empty;
				switch(m_type)
				{
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_ITEM:
                        sText = string.Format( Localizer.instance.getString( 516000014 ), Localizer.instance.findString( pName ) );
						break;
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_MONEY:
                        sText = string.Format( Localizer.instance.getString( 516000015 ), pName);
						break;
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_REGENHP:
                        sText = string.Format( Localizer.instance.getString( 516000016 ), pName);
						break;
				}
				BaseMonoSingleton<UIWorld>.instance.pHud.popupItemPickup( transform.position, sText, m_color, m_icon );
			}
			if(null != pEffectManager)
			{
				pEffectManager.OnStartState("PickUp", transform);
			}
			Destroy( gameObject );
		}

		CharacterEffectManager2 m_cEffectManager = null;
		

		public string pName
		{
			get { return m_name; } 
		}

		public bool pCanPickup
		{
			get { return m_canPickup; }
			set { m_canPickup = value; }
		}
		
		void onInit( int i_type, int i_value, long i_serial, string i_name, Color i_clr, IconLibrary.IconSet i_icon )
		{
			// Registration comes before the fields are set. Register uses Dictionary.Add, so a
			// duplicate serial throws before this drop is initialised.
			BaseMonoSingleton<DropItemManager>.instance.Register( i_serial, this );
			
			m_value		= i_value;
			m_name		= i_name;
			m_serial	= i_serial;
			m_color		= i_clr;
			m_icon		= i_icon;
			m_type		= (ITEM_DROP_TYPE) i_type;
			
			if( null != m_prefabs )
			{
				for( int j = 0; j < m_prefabs.Length; j++ )
				{
					DataSection section = m_prefabs[ j ];
					
					// Every section whose type matches is scanned, and the inner break ends only
					// that section's search. Two matching sections would therefore each spawn one
					// prefab.
					if( section.m_type == (ITEM_DROP_TYPE) i_type )
					{
						for( int i = 0; i < section.m_data.Length; i++ )
						{
							Data data = section.m_data[ i ];
							
							if( data.pLess >= m_value )
							{
								GameObject goInstance = data.instantiate( transform );
								// Runs after the prefab has been parented under this object, so
								// the GetComponentInChildren call in pEffectManager can find an
								// effect manager inside the new instance.
								pEffectManager.OnStartState("Drop", transform);
								
								break;
							}
						}
					}
				}
			}
			
			// With premium auto-loot on, items are requested only at or above the grade threshold,
			// while money and HP are always requested.
			if (true == BaseSingleton<PremiumInfo>.instance.pIsAutoItemLoot)
			{
                switch ((ITEM_DROP_TYPE)i_type)
                {
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_ITEM:
                        {
                            if (m_grade >= BaseSingleton<PremiumInfo>.instance.pAutoItemLootOverGrade)
                            { 
                                onPickup();
                            }
                        }
                        break;
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_MONEY:
                    case ITEM_DROP_TYPE.ITEM_DROP_TYPE_REGENHP:
                        {
                            onPickup();
                        }
                        break;
                }
                
			}
		}
		
		/// <summary>
		/// The lookup is cached once found and retried on each access while still null.
		/// </summary>
		private CharacterEffectManager2 pEffectManager
		{
			get
			{
				if(null == m_cEffectManager)
				{
					m_cEffectManager = GetComponentInChildren<CharacterEffectManager2>();			
				}
				return m_cEffectManager;
			}
		}

		/// <summary>
		/// pCanPickup is cleared before the request so further triggers cannot resend it while the
		/// result is pending. If no NetworkManager exists, nothing is sent and pickup stays
		/// enabled.
		/// </summary>
		void onPickup()
		{
			if( NetworkManager.IsInstance() == true )
			{
				pCanPickup = false;
				BaseMonoSingleton<NetworkManager>.instance.DoDropItemPickUp( m_serial );
				BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
			}
		}

		void OnTriggerEnter( Collider other )
		{	
			// Only colliders tagged "Player" trigger a pickup.
			if( false == pCanPickup ) return;

			if( null == other ) return;
			
			if( "Player" != other.gameObject.tag ) return;
			
			onPickup();
		}
		
		void OnDestroy()
		{
		}
	}
}
