using UnityEngine;
using Zenvavan.External;
using Zenvavan.External.Table;

namespace Zenvavan.Game.Actor.AI
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid grade; strength rises with the value.
    /// </summary>
    public enum eAIGrade
    {
        Weakest = 1,  //최약
        Weak,     //약
        Normal,   //일반
        Strong,   //강
        Named,    //네임드
        Boss,     //보스
        Unique    //유니크
    }
}
