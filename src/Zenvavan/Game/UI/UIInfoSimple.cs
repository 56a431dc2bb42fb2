/*
 * Holds inspector-wired labels and sprites and exposes write-only properties that push values
 * straight into them. Numbers are shown through ToString, and booleans switch whole GameObjects on
 * or off. Callers can assign the properties in any order, because nothing is stored beyond the
 * widgets themselves.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.UI
{
  public class UIInfoSimple : MonoBehaviour
  {
        [SerializeField]
        private UILabel m_label;

        [SerializeField]
        private GameObject m_Remain;

        [SerializeField]
        private UILabel m_labelRemain;

        [SerializeField]
        private UISprite m_cShopButton;

        [SerializeField]
        private UILabel m_cSkillUpdateTitle;
        [SerializeField]
        private UILabel m_cSkillBefore1;

        [SerializeField]
        private UILabel m_cSkillBefore2;

        [SerializeField]
        private UILabel m_cSkillAfter1;

        [SerializeField]
        private UILabel m_cSkillAfter2;

        /// <summary>
        /// Shows the integer as text, so 1500 appears as "1500"; nothing happens when no label is
        /// assigned.
        /// </summary>
        public int pValue
    {
      set
      {
        if( null != m_label )
        {
          m_label.text = value.ToString();
        }
      }
    }

        /// <summary>
        /// Shows or hides the m_Remain object as a whole, independently of the text in
        /// m_labelRemain.
        /// </summary>
        public bool pRemain
        {
            set
            {
                if (m_Remain != null)
                {
                    m_Remain.gameObject.SetActive(value);
                }
            }
        }

        public int pValueRemain
        {
            set
            {
                if (null != m_labelRemain)
                {
                    m_labelRemain.text = value.ToString();
                }
            }
        }

        public bool pShopButton
        {
            set
            {
                if( null != m_cShopButton )
                {
                    m_cShopButton.gameObject.SetActive( value );
                }
            }
        }

        /// <summary>
        /// Unlike the null-checked setters above, this property and the four skill setters below
        /// assign directly, so their labels must be wired in the prefab or the assignment throws.
        /// </summary>
        public string pskillUpdateTitle
        {
            get { return m_cSkillUpdateTitle.text; }
            set { m_cSkillUpdateTitle.text = value; }
        }

        public string pSkillBefore1
        {
            set { m_cSkillBefore1.text = value; }
        }

        public string pSkillBefore2
        {
            set { m_cSkillBefore2.text = value; }
        }

        public string pSkillAfter1
        {
            set { m_cSkillAfter1.text = value; }
        }
        public string pSkillAfter2
        {
            set { m_cSkillAfter2.text = value; }
        }
    }
}
