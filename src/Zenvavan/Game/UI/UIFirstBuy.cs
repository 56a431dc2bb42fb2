/*
 * Shows a first-purchase diamond amount and its bonus, where the bonus argument is a percentage of
 * the base amount.
 */
namespace Zenvavan.Game.UI
{
    using Core;
    using External;
    using Framework;
    using Framework.Network.DataClass;
    using Zenvavan.Framework.Network;
    using UnityEngine;
    
    public class UIFirstBuy : MonoBehaviour
    {
		[SerializeField]
		private UILabel             DiaNum; 

		[SerializeField]
		private UILabel             BonusDiaNum;

        public void SetDiaValues(int i_nDiaNum,int i_nBonusDiaNum)
        {
            DiaNum.text = i_nDiaNum.ToString();
            
            int BonusDia = 0;
            // Example: 300 diamonds with 50 gives 3.0 * 50 = 150. The cast truncates, so 150 with
            // 33 gives 49.5, shown as 49.
            float fDiaNum = (float)i_nDiaNum/100.0f;
            float fMultiple = (float)i_nBonusDiaNum * fDiaNum;
            BonusDia = (int)fMultiple;

            BonusDiaNum.text = BonusDia.ToString();
        }
    }
}
