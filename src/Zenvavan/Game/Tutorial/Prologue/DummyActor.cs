/*
 * Prologue actor that ignores buffs and damage. Init creates an action manager and takes the
 * CharacterController from its children as the transform to drive. It also instantiates the model
 * prefab and parents it here so that the animator can be used.
 */
using UnityEngine;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class DummyActor : IActor
    {
        [SerializeField]
        private GameObject m_cModelData;
        public override void StartBuff(int i_nBuffID, float i_fDuration)
        {
        }
        public override void EndBuff(int i_nBuffID)
        {
        }

        protected override void Init()
        {
            CreateManager<IActionManager>();
            pCharacterController = gameObject.GetComponentInChildren<CharacterController>();
            pTransform = pCharacterController.transform;
            GameObject cGameObject = Instantiate(m_cModelData) as GameObject;
            cGameObject.transform.position = transform.position;
            cGameObject.transform.rotation = transform.rotation;
            // lossyScale copies the world scale before parenting, so the model matches this
            // object's size.
            cGameObject.transform.localScale = transform.lossyScale;
            cGameObject.transform.parent = transform;
            pAnimator = cGameObject.GetComponent<Animator>();
        }


        /// <summary>
        /// Returning false reports the hit as not applied, and no damage is processed.
        /// </summary>
        public override bool SetDamage(IActor.Damage i_stDamage)
        {
            return false;
        }

        /// <summary>
        /// Removes the whole actor GameObject, model included.
        /// </summary>
        public override void ExcuteDestroy()
        {
            Destroy(gameObject);
        }
    }
}
