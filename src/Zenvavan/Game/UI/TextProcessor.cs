/*
 * Fills the UILabel on the same object with localized, tag-substituted text. The text comes either
 * from the Localizer string table by m_tableID or from the label's current text. TextTagProcessor
 * then replaces tags in it, and the label's font is set through UIWorld first. A refresh happens
 * on enable, on the Update after pTableID is set, and for every active instance when
 * allLabelReflesh runs.
 */
using System;
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	[RequireComponent( typeof(UILabel))]
	public class TextProcessor : MonoBehaviour
	{
        public delegate void Func();

        /// <summary>
        /// Raised after allLabelReflesh has refreshed all the labels it found, for listeners that
        /// rebuild their own text.
        /// </summary>
        public static event Func eventRefresh;

        /// <summary>
        /// Switches the component to table mode and only flags the change. The label is rewritten
        /// on the next Update.
        /// </summary>
        public  int pTableID
        {
            set
            {
                m_tableID = value;
                m_useStringTable = true;
                m_isModify = true;
            }
        }

        /// <summary>
        /// Writes the label directly, with no table lookup and no tag substitution. It fetches the
        /// label itself because it can run before Awake.
        /// </summary>
        public  string pText
        {
            set
            {
                if( null == m_lable)
                {
                    m_lable = GetComponent< UILabel >();
                }

                if( null != m_lable )
                {
                    m_lable.text = value;
                }
            }
        }

        /// <summary>
        /// Only logs problems. Callers go on to refresh anyway.
        /// </summary>
        void onDataCheck()
        {
            if (null == m_lable)
            {
                Debug.LogError("TextProcessor : null==m_lable" , this);
            }

            if( m_useStringTable &&
                false==BaseSingleton<Localizer>.instance.isValid( m_tableID ) )
            {
                Debug.LogError("TextProcessor : Invailed NameStringTable ID : " + m_tableID, this);
            }
        }
        bool m_isModify = false;

        /// <summary>
        /// Reverse lookup from the label's current text to a table ID. It only runs in table mode,
        /// and an ID of -1 afterwards means no match.
        /// </summary>
        public void applyTableCodeByLabel()
        {
            m_lable = GetComponent<UILabel>();

            if(m_useStringTable)
            {
                BaseSingleton<Localizer>.instance.findTableCodeByString( m_lable.text, out m_tableID );

                if( m_tableID == -1 )
                {
                    Debug.LogError("TextProcessor : Can not find Table Code : " + m_lable.text, this);
                }
            }
        }

		[SerializeField]
		bool m_useStringTable = false;

        UILabel m_lable = null;

		[SerializeField]
		int			m_tableID = -1;

		
		void onRefleshLable()
		{
            onDataCheck();

            string i_stringTemp=string.Empty;
			
			BaseMonoSingleton<UIWorld>.instance.setFont( m_lable );
            
            // Without a table, the label's current text is reused, so any tags an earlier refresh
            // already replaced are not replaced again.
            if( m_useStringTable )
            {
               i_stringTemp = BaseSingleton<Localizer>.instance.getString(m_tableID);
            }
            else
            {
                i_stringTemp = m_lable.text;
            }
			
			m_lable.text = i_stringTemp;
			
			TextTagProcessor.apply( m_lable );
		}

        /// <summary>
        /// 모든 TextProcessor를 갱신 한다.
        /// 전체 갱신이 필요한 경우가 존재 하는 재
        /// </summary>
        public static void allLabelReflesh()
        {
            // FindObjectsOfType returns only active objects. Inactive labels pick up changes
            // through OnEnable when they are shown.
            TextProcessor[] list = FindObjectsOfType( typeof(TextProcessor) ) as TextProcessor[];

            foreach(TextProcessor iter in list)
            {
                if (null != iter)
                {
                    iter.onRefleshLable();
                }
            }

            if( eventRefresh != null )
            {
                eventRefresh();
            }
        }

        void Awake()
        {
            m_lable = GetComponent< UILabel >();

            onDataCheck();
        }

        void OnEnable()
        {
            onRefleshLable();
        }

        /// <summary>
        /// Applies a pTableID change at most once per frame, however many times it was set.
        /// </summary>
        void Update()
        {
            if (m_isModify)
            {
                onRefleshLable();
                m_isModify = false;
            }
        }
	}
}
