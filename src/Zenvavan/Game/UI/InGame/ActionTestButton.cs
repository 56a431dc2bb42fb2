/*
 * Drives an in-game action slot button. A skill index maps through the skill table to an action ID
 * and an icon, and clicks or presses reach the callbacks only while the slot holds an action.
 * Cooldown is kept as a start time and a duration, and a coroutine polls every 0.1 seconds to
 * redraw a radial cool-time sprite until the fill rate reaches 1. Special skills skip that clock
 * and show whatever rate FillIcon last set.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI.InGame
{
	public class ActionTestButton : MonoBehaviour
	{
		public delegate void delegateOnClick( int i_nActionUniqueIndex , int i_nSkillIndex );
		public delegate void delegateOnPress( int i_nActionUniqueIndex , int i_nSkillIndex );
		public delegate void delegateOnRelease( int i_nActionUniqueIndex , int i_nSkillIndex );

		bool m_bPress;

		[SerializeField]
		GameObject m_cIcon;

		[SerializeField]
		GameObject m_cCoolTime;
		
		public int m_nActionUniqueIndex;
		public int m_nSkillIndex;

		public delegateOnClick OnClickCB;
		public delegateOnRelease OnReleaseCB;
		public delegateOnRelease OnPressCB;
		

	
		public int pActionIndex
		{
			get {
				return m_nActionUniqueIndex;
			}
			set {
				m_nActionUniqueIndex = value;
			}
		}

		public int pSkillIndex
		{
			get {
				return m_nSkillIndex;
			}
			set {
				m_nSkillIndex = value;
			}
		}

		public bool pPress
		{
			get
			{
				return m_bPress;
			}
		}

		public void OnClick()
		{
			// Empty slots (action index zero) and slots still cooling down ignore clicks.
			if( m_nActionUniqueIndex == 0 )
				return;
			
			if( IsCoolTime() )
				return;

			if( OnClickCB != null )
				OnClickCB( m_nActionUniqueIndex, m_nSkillIndex ); 
		}

		public void OnPress( bool i_bPressed )
		{
			// The pressed state is stored before the empty-slot check, so pPress follows the touch
			// even on an empty slot.
			m_bPress = i_bPressed;

			if( m_nActionUniqueIndex == 0 )
				return;

			if( OnPressCB != null && i_bPressed == true )
				OnPressCB( m_nActionUniqueIndex, m_nSkillIndex );

			if( OnReleaseCB != null && i_bPressed == false  )
				OnReleaseCB( m_nActionUniqueIndex, m_nSkillIndex );
		}

		// Use this for initialization
		void Start () {
			SetSprite ();
		}

		public void SetActionIndex( int i_nIndex )
		{
			m_nActionUniqueIndex = i_nIndex;
		}

		public void RemoveSkillIndex( int i_nSkillIndex )
		{
			if( m_nSkillIndex == i_nSkillIndex )
				SetSkillIndex( 0 );
		}

		public void SetSkillIndex( int i_nIndex )
		{
			if( NetworkManager.IsInstance() )
			{
				m_nSkillIndex = i_nIndex;
				
				// Skill index zero also clears the action index, which turns OnClick and OnPress
				// into no-ops; any other index takes its action ID from that skill's table entry.
				if( m_nSkillIndex == 0 )
				{
					m_nActionUniqueIndex = 0;
				}
				else
				{
					m_nActionUniqueIndex = NetworkManager.instance.pSkillInfo.GetFlyweight(m_nSkillIndex).m_nActionID;
					
				}
			}
			
			SetSprite();
		}


		protected void SetSprite()
		{
			if(m_cIcon == null)
				return;
			
			if( m_nSkillIndex == 0 )
			{
				m_cIcon.GetComponent<UISprite>().atlas = null;
			}
			else
			{
				IconLibrary.IconSet cIconSet = IconLibrary.instance.FindIcon(NetworkManager.instance.pSkillInfo.GetFlyweight(m_nSkillIndex).m_nIcon);

				if(cIconSet != null)
				{
					m_cIcon.GetComponent<UISprite>().spriteName = cIconSet.m_Sprite.name;
					m_cIcon.GetComponent<UISprite>().atlas = cIconSet.m_UIAtlas;
				}
				else
				{
					Debug.LogWarning(" SetSprite : cIconSet is null");
				}
			}
		}

		void Update()
		{
		}

		float m_fIconFillRate = 1.0f;
		float m_fCoolStartTime;
		float m_fCoolDuration;

		public void SetCoolTime( float i_fRemainSec, float i_fTotalTime )
		{
			StopCoroutine( "CoolTime" );

			if( i_fRemainSec <= 0 )
			{
				m_fIconFillRate = 1.0f;
			}

			m_fIconFillRate = ( i_fRemainSec - i_fRemainSec ) / i_fTotalTime;
			// Backdates the start so the elapsed time already equals the part that has run. With
			// total 10 and remaining 4 at Time.time 100, the start is 94, so the rate reads 0.6
			// now and reaches 1 at 104.
			m_fCoolStartTime = Time.time - (i_fTotalTime - i_fRemainSec);
			m_fCoolDuration = i_fTotalTime;


			UISprite cSprite = m_cCoolTime.GetComponent<UISprite>();


			if( cSprite == null )
				return;

			cSprite.fillDirection = UIBasicSprite.FillDirection.Radial360;
			cSprite.fillAmount = (1.0f - m_fIconFillRate);


			// Coroutines can only start on an active object; an inactive button with a non-special
			// skill resumes polling in OnEnable.
			if( gameObject.activeInHierarchy && gameObject.activeSelf )
			{
				StartCoroutine( CoolTime() );
			}
		}

		void OnEnable()
		{
			if( m_cIcon == null )
				return;

			if( m_nSkillIndex == 0 )
			{
				m_cIcon.GetComponent<UISprite>().atlas = null;
				return;
			}

			UISprite cSprite = m_cIcon.GetComponent<UISprite>();

			if( cSprite != null )
			{
				cSprite.fillAmount = (1.0f - GetFillIconRate() );

				// Special skills get no polling coroutine; their fill changes only through
				// FillIcon.
				if( IsSpecial() == false )
				{
					StartCoroutine( CoolTime() );
				}
			}

		}

		float GetFillIconRate()
		{
			if( NetworkManager.IsInstance() == false )
				return 1.0f;

			// For non-special skills the rate is elapsed time over duration, so 3 seconds into a
			// 10-second cooldown gives 0.3; special skills return the stored rate. Before any
			// SetCoolTime the duration is zero, so once game time is past zero the division gives
			// infinity and the slot reads as ready.
			if( NetworkManager.instance.pSkillInfo.IsSpecialSkill(m_nSkillIndex) == false )
			{
				m_fIconFillRate =  ( (Time.time - m_fCoolStartTime) / m_fCoolDuration );
			}

			return m_fIconFillRate;
		}

		IEnumerator CoolTime()
		{
			UISprite cSprite = m_cCoolTime.GetComponent<UISprite>();


			if( cSprite != null )
			{
				cSprite.fillAmount = 0.0f;
			}


			while(true)
			{
				// Polls ten times a second rather than every frame; the sprite shows the remaining
				// part, 1 minus the rate.
				yield return new WaitForSeconds( 0.1f );

				float fRate = GetFillIconRate();

				
				if( cSprite != null )
				{
					cSprite.fillAmount = (1.0f - fRate );
				}

				if( fRate >= 1.0f )
				{
					break;
				}
			}


			if( cSprite != null )
			{
				cSprite.fillAmount = 0.0f;
			}

		}

		public void BlinkCombo( bool i_bBlink )
		{
		}

		public bool IsCoolTime()
		{
			if( GetFillIconRate() < 1.0f )
				return true;

			return false;
		}

		public void FillIcon( float i_fRate )
		{
			// Sets the stored rate that GetFillIconRate returns for special skills, and writes it
			// straight to the overlay fill without the 1-minus inversion used elsewhere.
			m_fIconFillRate = i_fRate;


			UISprite cSprite = m_cCoolTime.GetComponent<UISprite>();
			
			if( cSprite == null )
			{
				return;
			}

			if( cSprite.fillDirection != UIBasicSprite.FillDirection.Radial360 )
			
			{
				cSprite.fillDirection = UIBasicSprite.FillDirection.Radial360;
			}
			cSprite.fillAmount = i_fRate;




		}

		public bool IsSpecial()
		{
			if( NetworkManager.IsInstance() == false )
				return false;

			if( NetworkManager.instance.pSkillInfo.IsSpecialSkill(m_nSkillIndex) == true )
				return true;

			return false;
		}

	}
}
