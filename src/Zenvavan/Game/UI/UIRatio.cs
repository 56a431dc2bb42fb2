/*
 * Shrinks this object uniformly when the screen is narrower than 3:2. Example: 1024x768 gives a
 * ratio of 1.333, so every scale axis is multiplied by 0.889. Running Execute again multiplies by
 * that factor once more.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UIRatio : MonoBehaviour {
		
		void Awake()
		{
			CheckScale();
		}

		[ContextMenu("Execute")]
		protected void CheckScale()
		{
			float test =  1.5f;
			float currentRatio = (float)Screen.width/(float)Screen.height;
				
			if (currentRatio < test)
			{
				Debug.Log(string.Concat("CheckScale ", currentRatio, ", ", currentRatio / test));

				this.transform.localScale = new Vector3( (transform.transform.localScale.x * (currentRatio / test)), (transform.transform.localScale.y * (currentRatio / test)), (transform.transform.localScale.z * (currentRatio / test))); 
			}
		}
		
		void Start () {
		
		}
		
		void Update () {
		
		}
	}
}
