// OutGameSelectCharacter: the hero slot choice of the character select screen in the lobby.
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
    public class OutGameSelectCharacter : MonoBehaviour
    {
        /// <summary>
        /// Selects the slot of the hero with this name (the hero played last, saved by OutGame);
        /// when no hero has the name, the first slot that holds a hero. With no hero at all the
        /// selection is left as it is.
        /// </summary>
        public void onSelectedSlotByName(string i_strName)
        {
            if (false == NetworkManager.IsInstance())
            {
                return;
            }

            int nSlot = -1;
            for (int i = 0; i < NetworkManager.c_bySlotCount; ++i)
            {
                HeroInfo cHero = NetworkManager.instance.GetHero(i);
                if (null == cHero || string.IsNullOrEmpty(cHero.pName))
                {
                    continue;
                }

                if (-1 == nSlot)
                {
                    nSlot = i;
                }

                if (cHero.pName == i_strName)
                {
                    nSlot = i;
                    break;
                }
            }

            if (-1 == nSlot)
            {
                return;
            }

            NetworkManager.instance.pUISelectSlotID = nSlot;
        }
    }
}
