/*
 * Each time this object is enabled, it calls strFunction on m_cOutGame through SendMessage,
 * passing this GameObject. id exposes the parts index, which defaults to -1.
 */
using UnityEngine;

using Zenvavan.Game.UI;

namespace Zenvavan.Game {
	public class UIPartsItem : MonoBehaviour {
		[SerializeField]private OutGame m_cOutGame;
		[SerializeField]private int m_idParts = - 1;
		[SerializeField]private string strFunction = string.Empty;
		
		public int id { get { return m_idParts; } set{ m_idParts = value; } }
		
		private void OnEnable() {
			m_cOutGame.SendMessage(strFunction, gameObject);
		}
	}
}
