/*
 * Drives the character customization screen. OnEnable turns on CharacterCostumizer's static edit
 * mode, labels the selected job, activates the lobby character through OutGame and resets the name
 * field to a localized placeholder; OnDisable turns edit mode off. Face, hair and avatar-colour
 * selections forward the centred list object to OutGame by SendMessage. OnNext hands over the name
 * and asks OutGame to save the hero.
 */
namespace Zenvavan.Game
{
    using UnityEngine;
    using Zenvavan.Core;
    using Zenvavan.Framework;
    using Zenvavan.Game.UI;
    using Zenvavan.Common;

    public class OutGameCostumizeChacter : MonoBehaviour {

        [SerializeField]
        OutGame m_cOutGame;
        [SerializeField]
        UILabel m_cJobText;
        [SerializeField]
        UIPartsItemList m_cFace;
        [SerializeField]
        UIPartsItemList m_cHair;
        [SerializeField]
        UIPartsItemList m_cAvtaClr;
        [SerializeField]
        UIInput m_cInputName;
        [SerializeField]
        UISwitchSprite m_cJobIconType;

        /// <summary>
        /// If the label still shows the placeholder text, no name was typed, so an empty name is
        /// sent instead of the placeholder.
        /// </summary>
        public void OnNext()
        {
            if (m_cInputName.label.text == BaseSingleton<Localizer>.instance.getString(500000402))
            {
                m_cOutGame.selectedHeroName = string.Empty;
            }
            else
            {
                m_cOutGame.selectedHeroName = m_cInputName.label.text;
            }

            // Sent without DontRequireReceiver, unlike the selection messages below.
            m_cOutGame.SendMessage("onSaveCharacterSlotData");
        }


        private void onSelectCharacter()
        {
        }


        private void onSelectLevel()
        {
        }


        // Use this for initialization
        void Start () {

        }

        void OnEnable()
        {
            CharacterCostumizer.pEditMode = true;
            if(null != m_cOutGame)
            {
                // Every job other than warrior gets the second text and icon.
                if (m_cOutGame.selectedHeroJob == CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR)
                {
                    m_cJobText.text = BaseSingleton<Localizer>.instance.getString(512000072);
                    m_cJobIconType.pSwitch = 0;
                }
                else
                {
                    m_cJobText.text = BaseSingleton<Localizer>.instance.getString(512000076);
                    m_cJobIconType.pSwitch = 1;
                }

                // Shows the lobby character and gives it the current job each time the screen is
                // enabled.
                m_cOutGame.onCreateHero();
            }

            if (null != m_cInputName)
            {
                m_cInputName.label.text = BaseSingleton<Localizer>.instance.getString(500000402);
                m_cInputName.value = string.Empty;
            }            
        }

        void OnDisable()
        {
            CharacterCostumizer.pEditMode = false;
        }

        // Update is called once per frame
        void Update () {
        }

        /// <summary>
        /// Clears the typed value and puts the placeholder back, so OnNext will again send an empty
        /// name.
        /// </summary>
        public void OnCharacterNameDel()
        {
            if (null != m_cInputName)
            {
                m_cInputName.value = string.Empty;
                m_cInputName.label.text = BaseSingleton<Localizer>.instance.getString(500000402);
            }
        }


        /// <summary>
        /// DontRequireReceiver means nothing is reported if m_cOutGame has no onAttachFace.
        /// </summary>
        void onSelectedFace()
        {
            m_cOutGame.SendMessage("onAttachFace", m_cFace.centerOnChild.centeredObject, SendMessageOptions.DontRequireReceiver);
        }

        void onSelectedHair()
        {
            m_cOutGame.SendMessage("onAttachHair",m_cHair.centerOnChild.centeredObject, SendMessageOptions.DontRequireReceiver);
        }

        void onSelectedHairColor()
        {
        }

        /// <summary>
        /// The avatar-colour list drives the body part, which in turn decides the weapon chosen at
        /// save time.
        /// </summary>
        void onSelectedAvtaColor()
        {
            m_cOutGame.SendMessage("onAttachBody", m_cAvtaClr.centerOnChild.centeredObject, SendMessageOptions.DontRequireReceiver);
        }
    }
}
