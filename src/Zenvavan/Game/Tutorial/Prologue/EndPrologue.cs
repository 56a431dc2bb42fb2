/*
 * Trigger that ends the prologue when one of the configured actors enters it. The owning actor of
 * the colliding object is found by walking up the hierarchy. If that actor is in m_liTargets,
 * PrologueManager.EndPrologue is called.
 */
using UnityEngine;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class EndPrologue : MonoBehaviour
    {
        [SerializeField]
        private IActor[] m_liTargets;
	    // Use this for initialization
	    void Start () {
	
	    }
	
	    // Update is called once per frame
	    void Update () {
	
	    }


        void OnTriggerEnter(Collider i_cOther)
        {
            // Each matching list entry calls EndPrologue, so a duplicate in the list would end the
            // prologue twice.
            foreach (IActor cActor in m_liTargets)
            {
                if (GetActor(i_cOther.gameObject) == cActor)
                {
                    PrologueManager.instance.EndPrologue(cActor);
                }
            }
        }

        /// <summary>
        /// Returns the first IActor found on the object or its ancestors, or null once the root is
        /// passed.
        /// </summary>
        IActor GetActor(GameObject i_cGameObject)
        {
            IActor cActor = i_cGameObject.GetComponent<IActor>();
            if (cActor != null)
            {
                return cActor;
            }
            if (i_cGameObject.transform.parent == null)
            {
            
                return null;
            }
            return GetActor( i_cGameObject.transform.parent.gameObject);
        }
    }
}
