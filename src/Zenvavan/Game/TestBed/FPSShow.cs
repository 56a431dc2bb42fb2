/*
 * A singleton that, while toggled on, writes the current frame rate from MainFramework into the
 * console's version text about once a second. ToggleShow flips the flag and either starts the
 * update coroutine or stops all coroutines on this component.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Game.UI.OutPlay;


namespace Zenvavan.Game.TestBed
{
	public class FPSShow : BaseMonoSingleton<FPSShow>
	{
		bool bToggle = false;

		protected override void Awake()
		{
			SetSingle();			
		}

		protected override void OnDestroy() {
			RemoveSingle();			
		}	
		
		protected static void CreateInstance()
		{
			GameObject obj = new GameObject("FPS SHOW");
			// Builds a new GameObject and stores its FPSShow component as the singleton instance.
			s_instance = obj.AddComponent<FPSShow>();
		}

		public void ToggleShow()
		{
			bToggle = !bToggle;
			
			if( bToggle == true )
			{
				StartCoroutine(OnCrtShow());
			}
			else
			{
				StopAllCoroutines();
			}
			
		}

		IEnumerator OnCrtShow()
		{
			yield return new WaitForSeconds(1.0f);
			
			Console.instance.pVersionInfo.text = "FPS : " + Zenvavan.Framework.MainFramework.instance.pCurrentFPS;
			
			// Each run starts a fresh copy of itself instead of looping, so only StopAllCoroutines
			// in ToggleShow ends the chain.
			StartCoroutine(OnCrtShow());
		}
	}
}
