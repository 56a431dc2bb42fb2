/*
 * Tutorial state action for the first entry into town. On entry it fires InGameTownEvent straight
 * away; GetEquipItem is only declared as a required event field.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    [HutongGames.PlayMaker.Tooltip("First Enter Town")]
    public class IntoTown : FsmStateAction
    {
        [RequiredField]
        public FsmEvent InGameTownEvent;
        [RequiredField]
        public FsmEvent GetEquipItem;
        
        public override void OnEnter()
        {
            Fsm.Event(InGameTownEvent);
        }
    }
}
