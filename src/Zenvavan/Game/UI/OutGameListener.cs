using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Implementers receive their OutGame through SetManager.
    /// </summary>
    public interface OutGameListener
    {
        void SetManager(OutGame i_cManager);
    }
}
