/*
 * Registers a UI object with the UIControlManager singleton under an event and an ID, and reports
 * open and close to that manager as the object is enabled and disabled. The callback lists hold
 * UIControlDelegate entries for the manager to use. Changing the event or the ID goes through a
 * fixed sequence: remove the object, close it if its current ID is open, store the new value, add
 * it again, and reopen it if it is enabled. The registration and open state then follow the new
 * value.
 */
using UnityEngine;

using System.Collections.Generic;

using Zenvavan.Common;
using Zenvavan.Core;

namespace Zenvavan.Game.UI.UIControl
{
	public class UIControlContents : MonoBehaviour
	{
		/// @brief
		[SerializeField]						UIEnum.E_EVENT						m_eEvent				= UIEnum.E_EVENT.E_POPUP;	/// 이 UI의 EVENT
		[SerializeField]						UIEnum.E_ID							m_eID					= UIEnum.E_ID.E_NONE;		/// 이 UI의 ID

		[SerializeField]						public List<UIControlDelegate>		onEvent					= new List<UIControlDelegate>();	/// EVENT가 발생시 호출되는 Delegate

		[SerializeField]						public List<UIControlDelegate>		onOpen					= new List<UIControlDelegate>();	/// UI가 열릴때
		[SerializeField]						public List<UIControlDelegate>		onClose					= new List<UIControlDelegate>();	/// UI가 닫힐때

		[SerializeField]						public List<UIControlDelegate>		onFocus					= new List<UIControlDelegate>();	/// UI를 누를때(Button의 경우)
		[SerializeField]						public List<UIControlDelegate>		onFocusItem				= new List<UIControlDelegate>();	/// UI(Item용 UI)을 누를때
		[SerializeField]						public List<UIControlDelegate>		onFocusSkill			= new List<UIControlDelegate>();	/// UI(Skill용 UI)을 누를때

		///	@brief	드래그
		[SerializeField]						public UIControlDelegate			onGetGameObject			= null;

		///	@brief
		private bool								m_bOpened				= false;
		///	@brief	EVENT
		public UIEnum.E_EVENT pEvent
		{
			set
			{
				if ( m_eEvent != value )
				{
					// Removal and the IsOpen check run before the field changes, so both still see
					// the old event.
					UIControlManager.instance.RemoveContents(this);
					
					if( true == UIControlManager.instance.IsOpen(m_eID) )
					{
						UIControlManager.instance.OnClose(this);
					}

					m_eEvent = value;

					UIControlManager.instance.AddContents(this);

					// m_bOpened mirrors OnEnable/OnDisable, so only an enabled object is reopened
					// under its new event.
					if ( true == m_bOpened )
					{
						UIControlManager.instance.OnOpen(this);
					}
				}
			}

			get
			{
				return m_eEvent;
			}
		}

		///	@brief	ID
		public UIEnum.E_ID pID
		{
			set
			{
				if ( m_eID != value )
				{
					UIControlManager.instance.RemoveContents(this);

					// The open check uses the old ID; the object is closed under the ID it was
					// opened with.
					if( true == UIControlManager.instance.IsOpen(m_eID) )
					{
						UIControlManager.instance.OnClose(this);
					}

					m_eID = value;

					UIControlManager.instance.AddContents(this);

					if ( true == m_bOpened )
					{
						UIControlManager.instance.OnOpen(this);
					}
				}
			}

			get
			{
				return m_eID;
			}
		}

		/// @brief	초기화부
		/// @brief	Mono
		private void Awake()
		{
			// Registration happens in Awake under the serialized event and ID; code that sets
			// pEvent or pID later moves it.
			UIControlManager.instance.AddContents(this);
		}

		private void Start()
		{
		}

		private void OnDestroy()
		{
			// Unlike Awake and OnEnable, teardown checks that the manager still exists before
			// calling into it.
			if ( true == BaseMonoSingleton<UIControlManager>.IsInstance() )
			{
				UIControlManager.instance.RemoveContents(this);
			}
		}

		private void Update()
		{

		}

		private void OnEnable()
		{
			// The flag is set before OnOpen, so an event or ID change made from inside the open
			// callbacks still sees the object as open.
			m_bOpened = true;
			UIControlManager.instance.OnOpen(this);
		}

		private void OnDisable()
		{
			m_bOpened = false;

			if ( true == BaseMonoSingleton<UIControlManager>.IsInstance() )
			{
				UIControlManager.instance.OnClose(this);
			}
		}


		///--------------------------------------------
		///--------------------------------------------
		///--------------------------------------------
		///
		///
		///	@brief	Callbacks
		///
		///
		///--------------------------------------------
		///--------------------------------------------
		///--------------------------------------------
		public GameObject onGetGameObjectDefault()
		{
			// Matches the onGetGameObject signature in UIControlDelegate, so it can be named as a
			// callback that hands back this object.
			return gameObject;
		}
	}
}
