/*
 * Two UI hierarchy helpers: one recursively sets a layer on an object and all its descendants,
 * skipping objects on the EffectUI layer; the other resets the first scroll view's vertical bar to
 * 0 and re-lays out the first grid found.
 */
using UnityEngine;
using Zenvavan.Game.Actor.Player;

/// <summary>
/// UIScreen 에서의 편의성 함수를 제공합니다.
/// </summary>
namespace Zenvavan.Game.UI
{
    /// <summary>
    /// UIWorld 에서의 편의성 함수를 제공합니다.
    /// </summary>
    public static class UIWorldUtilily
    {
        #region Variable

        /// <summary>
        /// Resolved once when the class is first used.
        /// </summary>
        private static readonly int EXCEPT_LAYER = LayerMask.NameToLayer("EffectUI");

        #endregion Variable

        #region Function
        public static void allChildLayerSetting(Transform i_trTransform, int i_nLayer)
        {
            // Objects already on EffectUI keep their layer, but their children are still visited
            // and changed.
            if (EXCEPT_LAYER != i_trTransform.gameObject.layer)
            {
                i_trTransform.gameObject.layer = i_nLayer;
            }

            foreach (Transform t in i_trTransform)
            {
                UIWorldUtilily.allChildLayerSetting(t, i_nLayer);
            }
        }

        public static void repositionPanel(GameObject i_go)
        {
            if (null == i_go)
            {
                return;
            }

            // Only the first UIScrollView and the first UIGrid found are affected.
            UIScrollView scroll = i_go.GetComponentInChildren<UIScrollView>();
            if (null != scroll && null != scroll.verticalScrollBar)
            {
                scroll.verticalScrollBar.value = 0;
            }

            UIGrid grid = i_go.GetComponentInChildren<UIGrid>();
            if (null != grid)
            {
                grid.Reposition();
            }
        }

        #endregion
    }
}
