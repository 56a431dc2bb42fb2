/*
 * Shows or hides this component's GameObject when another component or a UI event calls Enable or
 * Disable.
 */
using UnityEngine;


public class EnableGameObject : MonoBehaviour {

    public void Enable()
    {
        gameObject.SetActive(true);
    }

    public void Disable()
    {
        gameObject.SetActive(false);
    }

}
