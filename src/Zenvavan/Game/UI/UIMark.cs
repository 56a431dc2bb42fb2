/*
 * Builds a floating mark over a target transform, cloned from the HUD's shared mark prefab. Quest
 * marks come from an indicator type plus an accept/complete type, and they also create a
 * UIIndicator that is updated every frame toward the target. Facility marks (shop, craft, premium,
 * storage) come from a UIMapLocation state and create no indicator. Destroying the mark also
 * destroys its indicator. pMapLocationState converts a quest mark back into a map-location state.
 */
using UnityEngine;

using Zenvavan.Core;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UIMark
    //-------------------------------------------------------------
    
    public class UIMark : MonoBehaviour
    {
        public enum eType
        {
            Accept = 0,
            Complete,
        }
        
        private enum eType2
        {
            E_SHOP = 0,
            E_CRAFT,
            E_PREMIUM,
            E_STORAGE,
        }

        [SerializeField]
        GameObject[] m_prefabMark = new GameObject[3 * 2];
        [SerializeField]
        GameObject[] m_prefabMark2 = new GameObject[4];
        
        GameObject m_mark;
        UIIndicator m_uiIndicator;
        Transform m_targetTransform;
        UIIndicator.eType   m_indicatorType;
        eType m_markType;
        eType2 m_markType2;

        UIIndicator.eType pIndicatorType
        {
            set 
            {
                m_indicatorType = value;

                // The indicator is created only once. Later sets only change its type.
                if (null == m_uiIndicator)
                {
                    m_uiIndicator = UIIndicator.instantiate();
                    m_uiIndicator.transform.localScale = new Vector3(1, 1, 1);
                }

                m_uiIndicator.pType = value;
            }
        }

        eType pMarkType
        {
            set 
            {
                m_markType = value;
                // The mark object is created only once. A later set stores the new type but keeps
                // the existing child.
                if (null == m_mark)
                {
                    // The index uses m_indicatorType, so pIndicatorType must be set first. For
                    // example, Complete (1) with an indicator ordinal of 2 gives 3 × 1 + 2 = 5.
                    int markIndex = 3 * (int)m_markType +
                                    (int)m_indicatorType;

                    m_mark = (GameObject)Object.Instantiate(m_prefabMark[markIndex]);
                    // The mark is parented at the origin so it follows this object.
                    m_mark.transform.parent = transform;
                    m_mark.transform.localPosition = Vector3.zero;
                }
            }
        }

        eType2 pMarkType2
        {
            set
            {
                m_markType2 = value;
                if (null == m_mark)
                {
                    int markIndex = (int)m_markType2;
                    // If the prefab slot is empty, no mark is created and the object stays without
                    // a visible child.
                    if (null != m_prefabMark2[markIndex])
                    {
                        m_mark = (GameObject)Object.Instantiate(m_prefabMark2[markIndex]);
                        m_mark.transform.parent = transform;
                        m_mark.transform.localPosition = Vector3.zero;
                    }
                }
            }
        }

        public static UIMark instantiate(Transform      i_targetTrans, 
                                         eType i_markType, 
                                         UIIndicator.eType  i_indicatorType)
        {
            GameObject go = (GameObject)Object.Instantiate(BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabMarkHp);

            UIMark  uiComp = go.GetComponent<UIMark>();
            uiComp.m_targetTransform = i_targetTrans;
            // Order matters: the indicator type must be stored before pMarkType computes the
            // prefab index.
            uiComp.pIndicatorType    = i_indicatorType;
            uiComp.pMarkType         = i_markType;

            return uiComp;
        }

        public static UIMark instantiate(Transform          i_targetTrans, 
                                         UIMapLocation.eState i_type)
        {
            GameObject go = (GameObject)Object.Instantiate(BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabMarkHp);

            UIMark  uiComp = go.GetComponent<UIMark>();
            uiComp.m_targetTransform = i_targetTrans;

            // States without a case (quests, portals, E_NONE) create no mark child. No indicator
            // is made on this path, so onUpdateIndicator does nothing for these marks.
            switch (i_type)
            {
                case UIMapLocation.eState.E_CRAFT:      uiComp.pMarkType2 = eType2.E_CRAFT; break;
                case UIMapLocation.eState.E_SHOP:       uiComp.pMarkType2 = eType2.E_SHOP; break;
                case UIMapLocation.eState.E_PREMIUM:    uiComp.pMarkType2 = eType2.E_PREMIUM; break;
                case UIMapLocation.eState.E_STORAGE:    uiComp.pMarkType2 = eType2.E_STORAGE; break;
            }
            
            return uiComp;
        }

        public UIMapLocation.eState pMapLocationState
        {
            get
            {
                // Maps main-quest marks to the MAIN states and sub-quest marks to the SUB states.
                // Any other indicator type returns E_NONE, as do facility marks.
                if (m_indicatorType == UIIndicator.eType.Quest)
                {
                    if (m_markType == eType.Accept)
                    {
                        return UIMapLocation.eState.E_QUEST_MAIN_ACCEPT;
                    }
                    else if (m_markType == eType.Complete)
                    {
                        return UIMapLocation.eState.E_QUSST_MAIN_COMPLETE;
                    }
                }
                else if (m_indicatorType == UIIndicator.eType.SubQuest)
                {
                    if(m_markType == eType.Accept)
                    {
                        return UIMapLocation.eState.E_QUEST_SUB_ACCEPT;
                    }
                    else if (m_markType == eType.Complete)
                    {
                        return UIMapLocation.eState.E_QUSST_SUB_COMPLETE;
                    }
                }
                return UIMapLocation.eState.E_NONE;
            }
        }


		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
		
        void Update()
        {
            onUpdateIndicator();
        }

        void OnDestroy()
        {
            if( null != m_uiIndicator )
            {
                // The indicator is a separate object, not a child, so it must be destroyed
                // explicitly.
                Destroy( m_uiIndicator.gameObject );
            }
        }

        void onUpdateIndicator()
        {
            // Returns early when this mark is hidden, when it has no indicator (facility marks),
            // or when its target is gone.
            if (!gameObject.activeSelf)
            {
                return;
            }

            if (null == m_uiIndicator)
            {
                return;
            }

            if (null == m_targetTransform)
            {
                return;
            }

            // canActive decides from the target's world position whether the indicator should
            // show. setData moves it only while it is active.
            bool bActiveIndicator = m_uiIndicator.canActive(m_targetTransform.position);

            if (bActiveIndicator)
            {
                m_uiIndicator.setData(m_targetTransform.position);
            }

            // SetActive is called only when visibility actually changes, not every frame.
            if (bActiveIndicator != m_uiIndicator.gameObject.activeSelf)
            {
                m_uiIndicator.gameObject.SetActive(bActiveIndicator);
            }
        }
    }
}
