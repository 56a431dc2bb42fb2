using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI.OutPlay;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// The crafting recipe panel of the NPC shop (the material slots of a recipe).
    /// </summary>
    public class UIItemCraftRecipe : MonoBehaviour
    {
        /// <summary>
        /// The open panel; sendCheat reaches it through this, and it is null while the panel is
        /// hidden.
        /// </summary>
        private static UIItemCraftRecipe ms_instance = null;

        [SerializeField]
        private UIInvenItem[] m_aMaterial = new UIInvenItem[0];

        void OnEnable()
        {
            ms_instance = this;
        }

        void OnDisable()
        {
            if (ms_instance == this)
            {
                ms_instance = null;
            }
        }

        /// <summary>
        /// Developer cheat: adds 100 of every material shown in the open recipe through the
        /// console's server cheat command.
        /// </summary>
        public static void sendCheat()
        {
            if (null == ms_instance)
                return;

            foreach (UIInvenItem uiMaterial in ms_instance.m_aMaterial)
            {
                if (null == uiMaterial || null == uiMaterial.pItemData)
                    continue;

                string cheatItemAdd = string.Format("s:item {0} {1}", uiMaterial.pItemData.pTableID, 100);
                BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
            }
        }
    }
}
