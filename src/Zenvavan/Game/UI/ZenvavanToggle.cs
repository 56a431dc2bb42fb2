/*
 * Mirrors a UIToggle's state onto selected, unselected and disabled images, and forwards selection
 * to another object. Awake hooks OnChange onto the toggle's onChange list. When the toggle turns
 * on, OnChange shows the selected image and sends the method named by m_strCallBack, with
 * m_nIndex, to m_cEventReciver. pEnabled switches the collider and the images between the normal
 * and disabled looks. pSelected sets the images directly without touching the toggle.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// NGUI UIToggle 재갱신
    /// </summary>
    [RequireComponent(typeof(UIToggle))]
	public class ZenvavanToggle : MonoBehaviour
	{
        #region SerializeField
        /// <summary>
        /// 콜뱃의 이름
        /// </summary>
        [SerializeField]
        string m_strCallBack = string.Empty;

        /// <summary>
        /// Select 될시 활성화 될 이미지
        /// </summary>
        [SerializeField]
        private GameObject m_cSelected;

        /// <summary>
        /// UnSelect 될시 활성화 될 이미지
        /// </summary>
        [SerializeField]
        private GameObject m_cUnSelected;

        /// <summary>
        /// 버튼 비 활성화일때 될 이미지
        /// </summary>
        [SerializeField]
        private GameObject m_cDisabled;

        /// <summary>
        /// When this is null, selections change only the images and no message is sent.
        /// </summary>
        [SerializeField]
        private GameObject m_cEventReciver = null;

        /// <summary>
        /// Passed as the message argument, so a single receiver can tell its toggles apart.
        /// </summary>
        [SerializeField]
        int m_nIndex = 0;
        #endregion.

        /// <summary>
        /// 이벤트 델리게이트
        /// </summary>
        EventDelegate m_cEventdelegate;

        /// <summary>
        /// 토글
        /// </summary>
        UIToggle m_cToggle;

        public UIToggle pUIToggle
        {
            get { return m_cToggle; }
        }

        public int pIndex
        {
            get { return m_nIndex; }
        }

        /// <summary>
        /// Start 보다 선행
        /// </summary>
        void Awake()
        {
            // RequireComponent normally guarantees the toggle. AddComponent is a fallback for when
            // it is missing.
            m_cToggle = gameObject.GetComponent<UIToggle>();

            if ( null == m_cToggle )
            {
                m_cToggle = gameObject.AddComponent<UIToggle>();

                if( null == m_cToggle )
                {
                    Debug.LogError( "uitoggle no exist " + gameObject );
                }
            }

            // The delegate finds the method by the name "OnChange", so renaming that method breaks
            // the hookup.
            m_cEventdelegate = new EventDelegate( this, "OnChange");
            m_cToggle.onChange.Add( m_cEventdelegate );

            // Both images are shown and the disabled image is hidden until OnChange or pEnabled
            // picks one.
            if(m_bEnabled)
            {
                m_cSelected.SetActive( true );
                m_cUnSelected.SetActive( true );

                if(null != m_cDisabled )
                {
                    m_cDisabled.SetActive( false );
                }
            }
        }

        /// <summary>
        /// 토글이 갱신 됬을시 호출되는 Callback
        /// </summary>
        void OnChange()
        {
            // While disabled, toggle changes are ignored and the images keep the disabled look.
            if( pEnabled == false )
            {
                return;
            }

            if (m_cToggle.value)
            {
                m_cSelected.SetActive( true );
                m_cUnSelected.SetActive( false );

                if(m_cEventReciver != null )
                {
                    // DontRequireReceiver means a receiver without a matching method raises no
                    // error.
                    m_cEventReciver.SendMessage( m_strCallBack, m_nIndex, SendMessageOptions.DontRequireReceiver);
                }
            }
            else
            {
                m_cSelected.SetActive( false );
                m_cUnSelected.SetActive( true );
            }
        }

        #region property
        /// <summary>
        /// Setting this changes the collider and the images. The getter only returns the stored
        /// flag.
        /// </summary>
        public bool pEnabled
        {
            set
            {
                m_bEnabled = value;

                Collider m_cCollider;

                // The collider is taken from the toggle's object or, failing that, from its first
                // child that has one. Turning it off blocks clicks.
                m_cCollider = m_cToggle.GetComponent<Collider>();

                if( m_cCollider == null )
                {
                    m_cCollider = m_cToggle.GetComponentInChildren<Collider>();
                }

                if( m_cCollider != null )
                {
                    m_cCollider.enabled = m_bEnabled;
                }

                // When re-enabled, the images are restored from the toggle's current value.
                if(m_bEnabled)
                {
                    bool i_bIsActive;

                    i_bIsActive = m_cToggle.value;
                    m_cSelected.SetActive( i_bIsActive );
                    m_cUnSelected.SetActive( !i_bIsActive );

                    if(null != m_cDisabled )
                    {
                        m_cDisabled.SetActive( false );
                    }
                }
                else
                {
                    m_cSelected.SetActive( false );
                    m_cUnSelected.SetActive( false );

                    if( null != m_cDisabled )
                    {
                        m_cDisabled.SetActive( true );
                    }
                }
            }

            get
            {
                return m_bEnabled;
            }
        }

        /// <summary>
        /// Defaults to true, so a toggle starts clickable unless pEnabled is set to false.
        /// </summary>
        bool m_bEnabled = true;

        /// <summary>
        /// 버튼의 선택, 해지 여부 반환 하는 Property
        /// </summary>
        public bool pSelected
        {
            // Only the images change; the UIToggle value and the callback are untouched. Unlike
            // the other members, each image here is null-checked.
            set
            {
                if(m_cSelected)
                {
                    m_cSelected.SetActive(value);
                }

                if(m_cUnSelected)
                {
                    m_cUnSelected.SetActive(!value);
                }

                if(m_cDisabled)
                {
                    m_cDisabled.SetActive(false);
                }
            }
        }
        #endregion.
	}
}
