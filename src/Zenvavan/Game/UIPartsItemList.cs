/*
 * Cycles m_cTypeLabel's switch index through 0 to pSize - 1, resetting it to 0 on Start and on
 * each enable. onNext wraps past the last index back to 0, and onPrev wraps from 0 to the last.
 * Example: with pSize 3, forward goes 0,1,2,0 and backward goes 0,2,1.
 */
using UnityEngine;
using Zenvavan.Game.UI;

namespace Zenvavan.Game {
	/// <summary>
	/// Guarantees that GetComponent in Awake finds a UICenterOnChild.
	/// </summary>
	[RequireComponent(typeof(UICenterOnChild))]
	public class UIPartsItemList : MonoBehaviour {
		private UICenterOnChild m_centerOnChild;
		
		[SerializeField]private UISwitchSprite m_cTypeLabel;
		
		public UICenterOnChild centerOnChild	{ get { return m_centerOnChild; } }
		
		private void Awake () {
			m_centerOnChild	= GetComponent<UICenterOnChild>();
		}
		
		void Start () {
			m_cTypeLabel.pSwitch	= 0;
		}
		
		void OnEnable () {
			m_cTypeLabel.pSwitch	= 0;
		}
		
		private void onNext()
		{
			if( m_cTypeLabel.pSwitch < m_cTypeLabel.pSize - 1 ) {
				m_cTypeLabel.pSwitch++;
			} else {
				m_cTypeLabel.pSwitch	= 0;
			}
		}
		
		private void onPrev()
		{
			if( m_cTypeLabel.pSwitch > 0 ) {
				m_cTypeLabel.pSwitch--;
			} else {
				m_cTypeLabel.pSwitch	= m_cTypeLabel.pSize - 1;
			}
		}
	}
}
