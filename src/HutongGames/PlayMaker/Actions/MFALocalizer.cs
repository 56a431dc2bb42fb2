/*
 * Writes a language as an int into intVariable: the Localizer singleton's current pLanguage when
 * m_language is Current, and m_language itself otherwise. The action runs once and finishes, or
 * with everyFrame set it rewrites the value on every OnUpdate.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("zZenvavan")]
	public class MFALocalizer : FsmStateAction
	{
		[RequiredField]
		public FsmInt intVariable;

		public Zenvavan.Framework.Localizer.eLanguage m_language = Zenvavan.Framework.Localizer.eLanguage.Current;

		public bool everyFrame;

		private void onSetting()
		{
			if(m_language==Localizer.eLanguage.Current)
			{
				intVariable.Value = (int)BaseSingleton<Localizer>.instance.pLanguage;
			} 
			else
			{
				intVariable.Value = (int)m_language;
			}
		}

		public override void Reset()
		{
			intVariable = null;
			everyFrame = false;
		}

		public override void OnEnter()
		{
			onSetting();
			if (!everyFrame)
			{
				Finish();
			}
		}

		public override void OnUpdate()
		{
			onSetting();
		}
	}
}
