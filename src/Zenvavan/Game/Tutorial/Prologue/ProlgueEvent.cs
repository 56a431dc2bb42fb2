/*
 * Contract for prologue events: OnExcute triggers the event, and IsDone reports whether it has
 * finished.
 */
using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public interface ProlgueEvent
    {
        void OnExcute();
        bool IsDone();
    }
}
