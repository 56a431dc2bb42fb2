/*
 * Starts and stops a named UI effect at this transform through the shared UIEffectController.
 * Start logs an error when the name is not valid and optionally starts the effect automatically.
 * Disabling the object stops the effect.
 */
using UnityEngine;

using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
	public class UIEffect : MonoBehaviour
	{
		
		[SerializeField]
		private bool m_autoStart;

		[SerializeField]
		private string m_effectStageName = string.Empty;



		private UIEffectController pEffectMng
		{
			get {
				return BaseMonoSingleton<UIWorld>.instance.pEffect;
			}
		}

		public void start()
		{
			// An object that is inactive in the hierarchy does not start the effect.
			if( false == gameObject.activeInHierarchy ) {
				return ;
			}

			// Ends any running effect of this name before starting it again.
			stop();
			// Exceptions from the controller are logged with this object as context instead of
			// being thrown to the caller.
			try {
				if (null != pEffectMng) {
					pEffectMng.start(m_effectStageName, transform);
				}		
			}
			catch (System.Exception e) {
				Debug.LogError(e.Message, this);
			}
		}

		public void stop()
		{
			try {
				if (null != pEffectMng) {
					pEffectMng.end(m_effectStageName);
				}		
			}
			catch (System.Exception e) {
				Debug.LogError(e.Message, this);
			}
		}		

		private void Start()
		{
			// An invalid effect name is only logged; auto-start is still attempted.
			if(false==pEffectMng.isValid(m_effectStageName))
			{
				Debug.LogError(string.Format("pEffectMng.isValid({0})", m_effectStageName), this);
			}
			
			if(m_autoStart)
			{
				start();
			}
		}
		
		private void OnEnable()
		{
		}
		
		private void OnDisable()
		{
			stop();
		}
	}
}
