/*
 * Drives one entry of a job-change selection list by showing or hiding its widgets: the selection
 * highlight, the change-job background, the lock sprite, the required-level label, the money
 * object and a new-job icon. ChangeSelectButtonInit puts the entry into its locked, unselected
 * look, and callers then switch single parts on or off through write-only boolean properties. The
 * button itself is exposed so callers can attach handlers, and pJobName reads and writes the label
 * text directly.
 */
using UnityEngine;

using Zenvavan.Game.UI;

namespace Zenvavan.Game.UI.InGame
{
    public class ChangeJobSelectButton : MonoBehaviour
    {
        [SerializeField] private ZenvavanButton m_cJobSelectButton;
        [SerializeField] private UILabel m_cJobName;
        [SerializeField] private UISprite m_cSelectButtonBG;
        [SerializeField] private UISprite m_cSelectBox;
        [SerializeField] private UISprite m_cSelectArrow;
        [SerializeField] private UISprite m_cChangeJobBG;
        [SerializeField] private UISprite m_cJobLock;
        [SerializeField] private UILabel m_cNeedLv;
        [SerializeField] private GameObject m_cMoneyObject;
        [SerializeField]
        private UISprite m_ChangeJobNewIcon;
        public ChangeJobSelectButton() { }

		/// <summary>
		/// Write-only flag; the null check lets an entry with no new-job icon assigned ignore it,
		/// while the other setters have no such check.
		/// </summary>
		public bool pChangeJobIconNew
		{
			set {
				if(null != m_ChangeJobNewIcon) {
					m_ChangeJobNewIcon.gameObject.SetActive(value);
				}
			}
		}

        /// <summary>
        /// Resets to the default look: highlight widgets and change-job background hidden, lock
        /// sprite and required-level label shown. It leaves the money object, the new-job icon and
        /// the job name as they were.
        /// </summary>
        public void ChangeSelectButtonInit()
        {
            m_cSelectButtonBG.gameObject.SetActive(false);
            m_cSelectArrow.gameObject.SetActive(false);
            m_cSelectBox.gameObject.SetActive(false);
            m_cChangeJobBG.gameObject.SetActive(false);
            m_cJobLock.gameObject.SetActive(true);
            m_cNeedLv.gameObject.SetActive(true);
        }

        public bool pMoneyObject
        {
            set
            {
                m_cMoneyObject.gameObject.SetActive(value);
            }
        }

        public ZenvavanButton pJobSelectButton
        {
            get
            {
                return m_cJobSelectButton;
            }
        }

        public string pJobName
        {
            get
            {
                return m_cJobName.text;
            }
            set
            {
                m_cJobName.text = value;
            }
        }

        public bool pOnSelectButtonBG
        {
            // Shows or hides all three selection widgets according to the value given.
            set
            {
                m_cSelectButtonBG.gameObject.SetActive(value);
                m_cSelectArrow.gameObject.SetActive(value);
                m_cSelectBox.gameObject.SetActive(value);
            }
        }

        public bool pOnChangeJobBG
        {
            set
            {
                m_cChangeJobBG.gameObject.SetActive(value);
            }
        }

        public bool pLvUpString
        {
            set
            {
                // Toggles only the required-level label; the lock sprite has its own setter,
                // pLvUpLockImg, so callers set the two independently.
                m_cNeedLv.gameObject.SetActive(value);
            }
        }

        public bool pLvUpLockImg
        {
            set
            {
                m_cJobLock.gameObject.SetActive(value);
            }
        }
        private void Start()
        {

        }

        private void Update()
        {

        }
    }
}
