/*
 * Runs staged effects on an AI object as coroutines: camera focus in and out, fading its materials
 * in and out, and destroying it. Each coroutine clears bEnd when it starts and sets it when done,
 * so a caller can poll bEnd to know a step has finished. The fades share m_alpha and scale every
 * material's tint alpha through applyAlpha.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Zenvavan.Game
{
	public class AIDirector : MonoBehaviour
	{
		public bool bEnd     { get;  set; }

		float m_alpha;
		[SerializeField] float m_speed = 0.5f;
		private List<Material> m_aMeterials = new List<Material>();
		private List<float>    m_aTintAlphas = new List<float>();

		/// <summary>
		/// Scales each material's original tint alpha instead of replacing it, e.g. a stored 0.8 at
		/// factor 0.5 becomes 0.4; the two lists stay index-aligned because Awake fills them
		/// together.
		/// </summary>
		void applyAlpha(float i_alpha)
		{
			for(var i = 0; i < m_aMeterials.Count; i++)
			{
				Material mat = m_aMeterials[i];
				Color color  = mat.GetColor("_TintColor");
				color.a = m_aTintAlphas[i] * i_alpha;
				mat.SetColor("_TintColor", color);
			}
		}

		void Awake()
		{
			bEnd = false;

			Renderer[] renders = this.GetComponentsInChildren<Renderer>();
			foreach (Renderer render in renders) 
			{
				foreach(Material material in render.materials)
				{
					m_aMeterials.Add(material);
					Color color = material.GetColor("_TintColor");
					m_aTintAlphas.Add(color.a);
				}
			}
		}

		#region CameraControl
		IEnumerator onCrtCameraFocusIn(GameObject i_targetGo = null)
		{
			bEnd = false;
			
			if(null == i_targetGo) i_targetGo = this.gameObject;
			Camera.CameraControl cCamControl = Camera.CameraControl.s_MainCamera.GetComponent<Camera.CameraControl>();
			cCamControl.SetLookAtTarget(i_targetGo);
			// The focus steps differ in target handling and spring constant (1 here, 30 on focus
			// out); both then wait 2 seconds before setting bEnd.
			cCamControl.SetSpringConst(1f);
			yield return new WaitForSeconds(2f);
			bEnd = true;
		}

		IEnumerator onCrtCameraFocusOut()
		{
			bEnd = false;
			
			Camera.CameraControl cCamControl = Camera.CameraControl.s_MainCamera.GetComponent<Camera.CameraControl>();
			cCamControl.SetSpringConst(30f);
			cCamControl.ResetTarget();
			yield return new WaitForSeconds(2f);
			bEnd = true;
		}
		#endregion

		#region Alpha
		IEnumerator onCrtAppear()
		{
			bEnd = false;
			
			m_alpha = 0f;
			while (true)
			{
				// With m_speed 0.5 the fade takes about 2 seconds. The last step applies 1.
				if (m_alpha >= 1f)
					break;

				m_alpha = Mathf.Min(m_alpha + Time.deltaTime * m_speed, 1f);
				applyAlpha(m_alpha);
				yield return 0;
			}
			bEnd = true;
		}

		public IEnumerator onCrtDisappear()
		{
			bEnd = false;
			
			m_alpha = 1f;
			while (true)
			{
				if (m_alpha <= 0f)
					break;

				// Max clamps at 0, so the last step applies exactly 0 before the loop exits.
				m_alpha = Mathf.Max(m_alpha - Time.deltaTime * m_speed, 0f);
				applyAlpha(m_alpha);
				yield return 0;
			}
			bEnd = true;
		}
		#endregion

		public IEnumerator onCrtDestroy()
		{
			bEnd = false;
			
			// Destroy takes effect at the end of the frame and stops this coroutine, so bEnd is
			// set before yielding.
			Destroy(this.gameObject);
			bEnd = true;
			yield return 0;
		}
	}
}
