/*
 * On state entry, copies two boolean fields into the UIWorld singleton's HUD and in-game
 * visibility properties, then finishes at once. When no UIWorld instance exists, nothing is set
 * but the action still finishes.
 */
using HutongGames.PlayMaker;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI;

namespace HutongGames.PlayMaker.Actions
{
    /// <summary>
    /// MFAUIWorldVisiable
    /// </summary>
    [ActionCategory("zZenvavan")]
    public class MFAUIWorldVisiable : FsmStateAction
    {
		#region 

        [RequiredField]
        public FsmBool m_visiableHud = (FsmBool)true;
		
        public FsmBool m_visiableIngame = (FsmBool)true;
		
		#endregion
		
        /// <summary> OnEnter </summary>
        public override void OnEnter()
        {
			if(BaseMonoSingleton<UIWorld>.IsInstance())
			{
				BaseMonoSingleton<UIWorld>.instance.pVisiableHud = m_visiableHud.Value;
				BaseMonoSingleton<UIWorld>.instance.pVisiableIngame = m_visiableIngame.Value;
			}
			
			Finish();
        }

    }

}
