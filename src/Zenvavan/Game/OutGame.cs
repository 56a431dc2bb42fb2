/*
 * Runs hero creation in the lobby. It holds the chosen job and the face, hair, hair colour and
 * body part IDs, and pushes each change to the serialized CharacterCostumizer before re-applying
 * it. onSaveCharacterSlotData then sends the name, job and IDs to NetworkManager.DoCreateHero. The
 * onAttach* handlers take the centred list GameObject, which must carry a UIPartsItem. Awake
 * subscribes to NetworkManager's static events and OnDestroy removes them. OnEnterLobby saves the
 * entered hero's name in PlayerPrefs, and OnRefreshHeroList later reselects the slot with that
 * name.
 */
namespace Zenvavan.Game
{
    using System;
    using UnityEngine;
    using Zenvavan.Core;
    using Zenvavan.Framework;
    using Zenvavan.Common;

    [RequireComponent(typeof(AttachParts))]
    public class OutGame : MonoBehaviour
    {

        public delegate void HeroListRefresh();
        public event HeroListRefresh HeroListRefreshHandler;

        /// <summary>
        /// Setting the job resets the body to variant 1 of that job and pushes it to the
        /// costumizer. Awake calls this setter without a null check, so m_lobbyCharacter must be
        /// assigned in the inspector.
        /// </summary>
        public CHARACTER_TYPE selectedHeroJob
        {
            get
            {
                return m_selectJob;
            }
            set
            {
                m_selectJob = value;
                m_idBody = calcBodyPartsID(1);
                m_lobbyCharacter.pBodyID = m_idBody;                
            }
        }

        /// <summary>
        /// Write-only; onSaveCharacterSlotData sends whatever was stored last, and
        /// OutGameCostumizeChacter stores an empty name when only the placeholder is shown.
        /// </summary>
        public string selectedHeroName
        {
            set{
                m_nameHero = value;
            }
        }

        [SerializeField]
        CharacterCostumizer m_lobbyCharacter = null;
        [SerializeField]
        OutGameSelectCharacter m_selectCharacter;

        string m_nameHero;
        CHARACTER_TYPE m_selectJob = CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR;
        /// <summary>
        /// PlayerPrefs key under which OnEnterLobby saves and OnRefreshHeroList reads the current
        /// hero name.
        /// </summary>
        const string CURRENT_HERO_NAME_KEY = "CURRENT_HERO_NAME_KEY";
        
        /// <summary>
        /// Starting IDs that stay in use until a selection replaces them. Awake recomputes m_idBody
        /// when it sets the job.
        /// </summary>
        int m_idFace = 150110101;
        private int m_idHair = 150110201;
        int m_idBody = 150110301;
        int m_idHairClr = 2001003;

        /// <summary>
        /// Only the last digit of i_id counts, so items 2 and 12 give the same part. For a job
        /// value of 11 and i_id 2: 150000000 + 110000 + 300 + 2 = 150110302. Hair and face use the
        /// same layout with 200 and 100 in place of 300.
        /// </summary>
        private int calcBodyPartsID(int i_id)
        {
            int nPartsID = 150000000 + (int)m_selectJob * 10 * 1000 + 300 + i_id % 10;
            return nPartsID;
        }

        private int calcHairPartsID(int i_id)
        {
            int nPartsID = 150000000 + (int)m_selectJob * 10 * 1000 + 200 + i_id % 10;
            return nPartsID;
        }

        private int calcFacePartsID(int i_id)
        {
            int nPartsID = 150000000 + (int)m_selectJob * 10 * 1000 + 100 + i_id % 10;
            return nPartsID;
        }

        /// <summary>
        /// Throws when the object has no UIPartsItem. Otherwise it stores the face ID for the
        /// current job, so face choices made before a job change keep the old job's digits.
        /// </summary>
        public void onAttachFace(GameObject i_go)
        {
            UIPartsItem itemPart = i_go.GetComponent<UIPartsItem>();
            if (null == itemPart)
            {
                throw new Exception(string.Format("can not find parts : {0}", i_go.name));
            }

            m_idFace = calcFacePartsID(itemPart.id);
            if (-1 != m_idFace)
            {
                m_lobbyCharacter.pFaceID = m_idFace;
            }
            onRefleshHeroParts();
        }

        public void onAttachHair(GameObject i_go)
        {
            UIPartsItem itemPart = i_go.GetComponent<UIPartsItem>();
            if (null == itemPart)
            {
                throw new Exception(string.Format("can not find parts : {0}", i_go.name));
            }

            m_idHair = calcHairPartsID(itemPart.id);
            if (-1 != m_idHair)
            {
                m_lobbyCharacter.pHairID = m_idHair;
            }
            onRefleshHeroParts();
        }

        public void onAttachHairColor(GameObject i_go)
        {
            UIPartsItem itemPart = i_go.GetComponent<UIPartsItem>();
            if (null == itemPart)
            {
                throw new Exception(string.Format("can not find parts : {0}", i_go.name));
            }

            // Unlike the other parts, the hair colour is the item id itself, with no job-based
            // formula. An id of -1 is still stored, but it is not pushed to the costumizer.
            m_idHairClr = itemPart.id;
            if (-1 != m_idHairClr)
            {
                m_lobbyCharacter.pHairClrID = m_idHairClr;
            }
            onRefleshHeroParts();
        }

        public void onAttachBody(GameObject i_go)
        {
            UIPartsItem itemPart = i_go.GetComponent<UIPartsItem>();
            if (null == itemPart)
            {
                throw new Exception(string.Format("can not find parts : {0}", i_go.name));
            }

            m_idBody = calcBodyPartsID(itemPart.id);
            if (-1 != m_idBody)
            {
                m_lobbyCharacter.pBodyID = m_idBody;
            }
            onRefleshHeroParts();
        }

        void onRefleshHeroParts()
        {
            m_lobbyCharacter.Excute();
        }

        public void onCreateHero()
        {
            m_lobbyCharacter.gameObject.SetActive(true);
            m_lobbyCharacter.pJob = m_selectJob;
        }

        /// <summary>
        /// Applies an existing hero's look straight to the costumizer without touching the m_id*
        /// fields, which onSaveCharacterSlotData still reads.
        /// </summary>
        public void onHeroSetting(CHARACTER_TYPE i_eType, int i_nFace, int i_nHair, int i_nHairCol, int i_nBody, int i_weapon)
        {
            m_lobbyCharacter.pJob = i_eType;
            m_lobbyCharacter.pFaceID = i_nFace;
            m_lobbyCharacter.pHairID = i_nHair;
            m_lobbyCharacter.pHairClrID = i_nHairCol;
            m_lobbyCharacter.pBodyID = i_nBody;
            m_lobbyCharacter.pWeapon = i_weapon;
            onRefleshHeroParts();
        }

       

        /// <summary>
        /// The body ID itself is not sent; it only picks the weapon. Body variants 1 and 2 map to
        /// the first two weapons, and any other body maps to the third. Every job other than
        /// warrior uses the second table. Example: a warrior with body 150110302 gets 340000110.
        /// </summary>
        public void onSaveCharacterSlotData()
        {

            int nWeaponID = 0;
            if(m_selectJob == CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR)
            {
                if (m_idBody == 150110301)
                {
                    nWeaponID = 340000100;
                }
                else if (m_idBody == 150110302)
                {
                    nWeaponID = 340000110;
                }
                else
                {
                    nWeaponID = 340000120;
                }
            }
            else 
            {
                if(m_idBody == 150210301)
                {
                    nWeaponID = 340001000;
                }
                else if (m_idBody == 150210302)
                {
                    nWeaponID = 340001010;
                }
                else
                {
                    nWeaponID = 340001020;
                }
            }

            NetworkManager.instance.DoCreateHero(m_nameHero, (int)m_selectJob, m_idHair, m_idHairClr, m_idFace, nWeaponID);
        }


        /// <summary>
        /// Setting the job here also writes the body ID to m_lobbyCharacter before Start configures
        /// it.
        /// </summary>
        void Awake()
        {
            selectedHeroJob = CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR;
            NetworkManager.OnRefreshHeroListHandler += OnRefreshHeroList;
            NetworkManager.OnEnterLobbyHandler += OnEnterLobby;
        }

        // Use this for initialization
        void Start()
        {
            if (m_lobbyCharacter != null)
            {
                m_lobbyCharacter.pUIMode = true;
                m_lobbyCharacter.pSettng = CharacterCostumizer.E_SETTING.E_TOWN;
            }

			Tutorial.TutorialManager.DestroyTutorial ();
        }

        void OnDestroy()
        {
            NetworkManager.OnRefreshHeroListHandler -= OnRefreshHeroList;
            NetworkManager.OnEnterLobbyHandler -= OnEnterLobby;
        }

        /// <summary>
        /// An empty name leaves the previously saved name in place.
        /// </summary>
        void OnEnterLobby(string i_strHeroName)
        {
            if(i_strHeroName.Length > 0)
            {
                PlayerPrefs.SetString(CURRENT_HERO_NAME_KEY, i_strHeroName);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Listeners refresh the hero list first, so the slot matching the saved name can then be
        /// selected in it.
        /// </summary>
        void OnRefreshHeroList()
        {
            if(HeroListRefreshHandler != null)
            {
                HeroListRefreshHandler();
            }

            if(null != m_selectCharacter)
            {
                m_selectCharacter.onSelectedSlotByName(PlayerPrefs.GetString(CURRENT_HERO_NAME_KEY));
            }
        }

        public void onHeroEmpty()
        {
            m_lobbyCharacter.gameObject.SetActive(false);
        }
    }
}
