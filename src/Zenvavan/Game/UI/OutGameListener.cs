using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Implementers receive their OutGameManager through SetManager.
    /// </summary>
    public interface OutGameListener
    {
        void SetManager(OutGameManager i_cManager);
    }
}
