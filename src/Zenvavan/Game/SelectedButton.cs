/*
 * Keeps one visible selection marker among the SelectedButton components under a shared root:
 * selecting a button hides every marker found under that root and then shows its own. Each marker
 * also starts hidden when its button wakes.
 */
using UnityEngine;

namespace Zenvavan.Game
{
	public class SelectedButton : MonoBehaviour
	{
		[SerializeField]	private GameObject			m_root = null;

		[SerializeField]	private GameObject			m_cSelectedImage = null;


		//--------------------------------------------
		// function
		//--------------------------------------------

		public void OnSelected()
		{
			if (null != m_cSelectedImage)
			{
				// 전체 선택 이미지 끄기
				if(null != m_root)
				{
					// GetComponentsInChildren without the includeInactive flag skips components on
					// inactive objects, so buttons on hidden objects keep their marker state.
					SelectedButton[] arSelectedButton = m_root.GetComponentsInChildren<SelectedButton>();

					foreach(SelectedButton selectButton in arSelectedButton)
					{
						selectButton.m_cSelectedImage.gameObject.SetActive(false);
					}
				}

				// The marker is shown after the loop, so it ends up on even when this button is
				// itself under the root and was just hidden.
				m_cSelectedImage.gameObject.SetActive(true);
			}	
		}

		public void AllNotSelectedImage()
		{
			if(null != m_cSelectedImage && null != m_root)
			{
				SelectedButton[] arSelectedButton = m_root.GetComponentsInChildren<SelectedButton>();

				foreach(SelectedButton selectButton in arSelectedButton)
				{
					selectButton.m_cSelectedImage.gameObject.SetActive(false);
				}
			}
		}

		//--------------------------------------------
		// mono function
		//--------------------------------------------

		private void Awake()
		{
			if (null != m_cSelectedImage)
			{
				m_cSelectedImage.gameObject.SetActive(false);
			}
		}
	}	
}
