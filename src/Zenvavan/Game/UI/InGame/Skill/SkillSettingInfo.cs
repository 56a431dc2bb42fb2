/*
 * Static helper that looks up a skill's data by index in NetworkManager.pSkillInfo and returns it
 * unchanged.
 */
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.InGame;
using UnityEngine;
namespace Zenvavan.Game.UI.InGame.Skill
{
    public class SkillSettingInfo : MonoBehaviour
    {
        

        // 특정 스킬 정보 가져오기.
        public static SkillInfo.SkillFiyweight GetSkillFiyweight(int i_nSkillIdex)
        {
            SkillInfo SkillInfo = NetworkManager.instance.pSkillInfo;
            SkillInfo.SkillFiyweight cSkillFly = SkillInfo.GetFlyweight(i_nSkillIdex);

            return cSkillFly;
        }
    }
}
