/*
 * One server row: a server number, its name label, and a check mark whose shown state is the check
 * sprite's own active flag.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIServerSelectRow : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        UISprite m_ServerCheck                                      = null;
        [SerializeField]
        UILabel m_ServerName                                        = null;
		#endregion

		// Member variables
		int m_nServerNum											= 0;

		// property
        public int pServerNum
        {
			get
			{
				return m_nServerNum;
			}
            set
			{
				m_nServerNum										= value;
			}
        }
		public UILabel pServerName
        {
			get
			{
				return m_ServerName;
			}
        }
        public bool pServerCheck
        {
			get
			{
				// activeSelf reads only the sprite's own flag, so this stays true even while a
				// parent is inactive.
				return m_ServerCheck.gameObject.activeSelf;
			}
			set
			{
				m_ServerCheck.gameObject.SetActive( value );
			}
        }
	}
}
