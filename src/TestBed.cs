/*
 * Component whose only data is a UIAtlas reference, set in the Inspector.
 */
using UnityEngine;

public class TestBed : MonoBehaviour {
    public UIAtlas m_atlas;
}
