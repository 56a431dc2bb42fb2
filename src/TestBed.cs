using UnityEngine;
using Zenvavan.Game.Player;
using Zenvavan.Framework.Game.Quest;

/// <summary>
/// Only holds an NGUI atlas reference. It has no behaviour.
/// </summary>
public class TestBed : MonoBehaviour {
    public UIAtlas m_atlas;
}
