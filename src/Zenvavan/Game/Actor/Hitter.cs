/*
 * Drives one short-lived hit volume in the scene: `Create` places and aims it, `Start` sizes its
 * check schedule and starts its effect, and each `Update` moves it or casts a ray, then runs
 * `CheckCollider` on schedule. `CheckCollider` gathers colliders by the `HitCheck` type and hands
 * them to `CalcCollider`. `CalcCollider` filters them to attackable actors, sorts them by
 * distance, caps them by the remaining hit budget and applies damage. The hitter destroys itself
 * through `DestroyHitter` when its lifetime ends, its budget runs out, it strikes level geometry
 * or its owning action stops.
 */
namespace Zenvavan.Game.Actor
{
    using Zenvavan.Core;
    using Zenvavan.Framework;
    using Zenvavan.Game.Actor.Player.Manager;
    using Zenvavan.Render;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class Hitter : MonoBehaviour
    {
        private ushort m_cActorGUID;
        private HitCheck m_cHitcheck;
        private IActor m_cOwner;
        /// <summary>
        /// World-space height added to the hitter position for ray origins, so rays start 0.7 above
        /// the hitter rather than at its base.
        /// </summary>
        private static float m_fCheckYOffset = 0.7f;
        /// <summary>
        /// Radius used to detect level geometry on the "Collider" layer, which ends a FIRE hitter
        /// or sets off a FIRE_EXPLOSION.
        /// </summary>
        private float m_fDetectedRadius = 0.3f;
        private float m_fStartTime;
        private static float m_fTargetBoneYOffset = 0.65f;
        /// <summary>
        /// GUIDs of actors already damaged; `CalcCollider` uses them to skip repeat targets unless
        /// multi-hit is enabled.
        /// </summary>
        private List<ushort> m_liHitGuid = new List<ushort>();
        private Vector3 m_v3Dir = Vector3.zero;
        private Vector3 m_v3StartPosition = Vector3.zero;
        private EffectPlayer2[] m_arStartEffectList;
        /// <summary>
        /// One flag per check cycle, set once that cycle's check has run; empty when the check
        /// cycle is not positive.
        /// </summary>
        private List<bool> m_liCycle = new List<bool>();
        /// <summary>
        /// Running number of actors damaged, compared with `m_fAliveHitCount` to cap total hits.
        /// </summary>
        private int m_nTotalHitCount;
        private GameObject m_goEffectNode;

        /// <summary>
        /// Creates a child node at the hitter's pose to carry the start effects, so `Start` can
        /// offset them apart from the hit volume.
        /// </summary>
        private void Awake()
        {
            this.m_goEffectNode = new GameObject("Effect");
            this.m_goEffectNode.transform.position = base.transform.position;
            this.m_goEffectNode.transform.rotation = base.transform.rotation;
            this.m_goEffectNode.transform.parent = base.transform;
        }

        /// <summary>
        /// Converts raw colliders into damage targets. Only `CharacterController` colliders whose
        /// `IActor` passes `EnableAttack` against the owner are kept, each paired with its distance
        /// so the nearest are hit first when the cap trims the list.
        /// </summary>
        private void CalcCollider(Collider[] i_arCollider)
        {
            List<SortActor> slist = new List<SortActor>();
            for (int i = 0; i < i_arCollider.Length; i++)
            {
                CharacterController component = i_arCollider[i] as CharacterController;
                if (null != component)
                {
                    IActor item = component.gameObject.GetComponent<IActor>();
                    if (IActor.EnableAttack(this.m_cOwner, item))
                    {
                        float num2 = Vector3.Distance(base.transform.position, item.pTransform.position);
                        slist.Add(new SortActor(num2, item));
                    }
                }
            }
            // Without multi-hit, every actor whose GUID is already in `m_liHitGuid` is removed;
            // after each removal the enumerator restarts from the beginning because the list
            // changed. Zero GUIDs in the history are ignored.
            IEnumerator<SortActor> enumerator = slist.GetEnumerator();
            if (!this.m_cHitcheck.m_EnableTargetMultiHit)
            {
                while (enumerator.MoveNext())
                {
                    using (List<ushort>.Enumerator enumerator2 = this.m_liHitGuid.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            ushort current = enumerator2.Current;
                            if (current == 0)
                            {
                                continue;
                            }
                            if (enumerator.Current.m_cActor.pTWGuid == current)
                            {
                                slist.Remove(enumerator.Current);
                                enumerator = slist.GetEnumerator();
                                break;
                            }
                        }
                    }
                }
            }
            slist.Sort((i_cActor_1, i_cActor_2) => i_cActor_1.m_fDistance.CompareTo(i_cActor_2.m_fDistance));
            bool flag = false;
            // Trims the farthest targets so total hits never pass `m_fAliveHitCount`. Example: 3
            // targets, 1 hit so far, cap 2 gives index 2 and count 1, so `RemoveRange(1, 2)` keeps
            // only the nearest. With 3 hits so far, cap 2 and 1 target, count goes negative and is
            // reset so the whole list is removed. In both cases the hitter is marked for
            // destruction.
            if ((slist.Count + this.m_nTotalHitCount) >= this.m_cHitcheck.m_fAliveHitCount)
            {
                int index = (slist.Count + this.m_nTotalHitCount) - this.m_cHitcheck.m_fAliveHitCount;
                int count = slist.Count - index;
                if (count < 0)
                {
                    count = 0;
                    index = slist.Count;
                }
                flag = true;
                slist.RemoveRange(count, index);
            }
            slist.ForEach(delegate (SortActor i_cActor) {
                // The hitter position is stored on the `HitCheck` before each damage call, so
                // `OnDamage` sees the current position.
                this.m_cHitcheck.m_HitterPos = base.transform.position;
                if (this.m_cHitcheck.OnDamage(i_cActor.m_cActor))
                {
                    this.m_cOwner.pLastDamagedActor = i_cActor.m_cActor;
                }
                this.m_liHitGuid.Add(i_cActor.m_cActor.pTWGuid);
                this.m_nTotalHitCount++;
            });
            // An explosion damages only once, so it is destroyed whatever it hit.
            if (HitCheck.E_TYPE.FIRE_EXPLOSION == this.m_cHitcheck.m_Type)
            {
                flag = true;
            }
            if (flag)
            {
                this.DestroyHitter();
            }
        }

        /// <summary>
        /// Builds a layer mask from the faction layer and "ActorIgnore". The faction value passed
        /// is 1 when the owner is not `E_Player` and 2 when it is. The shape of the query depends
        /// on the hit type.
        /// </summary>
        private void CheckCollider()
        {
            int num = 0;
            num |= Util.GetLayerMask(IActor.GetLayerName((IActor.E_FACTION) ((IActor.E_FACTION.E_Player != this.m_cOwner.pFaction) ? 1 : 2)));
            num |= Util.GetLayerMask("ActorIgnore");
            List<Collider> list = new List<Collider>();
            if ((HitCheck.E_TYPE.FIRE == this.m_cHitcheck.m_Type) || (HitCheck.E_TYPE.STAY == this.m_cHitcheck.m_Type))
            {
                // FIRE and STAY collect actors inside `m_Radius`. FIRE then checks for level
                // geometry within `m_fDetectedRadius`; touching it spawns any chained hit at this
                // spot and destroys the projectile without damaging the actors just gathered.
                list.AddRange(Physics.OverlapSphere(base.transform.position, this.m_cHitcheck.m_Radius, num));
                if (HitCheck.E_TYPE.FIRE == this.m_cHitcheck.m_Type)
                {
                    num = Util.GetLayerMask("Collider");
                    Collider[] colliderArray = Physics.OverlapSphere(base.transform.position, this.m_fDetectedRadius, num);
                    if ((colliderArray != null) && (colliderArray.Length > 0))
                    {
                        if (this.m_cHitcheck.m_NextCreateTime && (this.m_cHitcheck.m_NextHItID != 0))
                        {
                            HitCheck hitCheck = HitManager.instance.GetHitCheck(this.m_cHitcheck.m_NextHItID);
                            if (hitCheck != null)
                            {
                                hitCheck.CheckDamage(base.transform.position, this.m_cOwner.pFaction, this.m_v3Dir, this.m_cHitcheck.pRootAction, this.m_cHitcheck.m_cRootActor);
                            }
                        }
                        this.DestroyHitter();
                        return;
                    }
                }
            }
            else if (HitCheck.E_TYPE.RAY == this.m_cHitcheck.m_Type)
            {
                // A RAY takes only the first thing hit along the full move distance, including
                // level geometry. A geometry collider is dropped later in `CalcCollider` because
                // it is not a `CharacterController`.
                num |= Util.GetLayerMask("Collider");
                Vector3 zero = Vector3.zero;
                zero.y = m_fCheckYOffset;
                Ray ray = new Ray(base.transform.position+zero, this.m_v3Dir);
                RaycastHit hitInfo = new RaycastHit();
                if (Physics.Raycast(ray, out hitInfo, this.m_cHitcheck.m_fMoveDistance, num))
                {
                    list.Add(hitInfo.collider);
                }
            }
            else if (HitCheck.E_TYPE.FIRE_EXPLOSION == this.m_cHitcheck.m_Type)
            {
                // The explosion is triggered by an actor inside `m_Radius`, and then gathers
                // within the larger `m_ExplosionRadius`.
                if (Physics.OverlapSphere(base.transform.position, this.m_cHitcheck.m_Radius, num).Length > 0)
                {
                    list.AddRange(Physics.OverlapSphere(base.transform.position, this.m_cHitcheck.m_ExplosionRadius, num));
                }
                num |= Util.GetLayerMask("Collider");
                if ((list.Count == 0) && (Physics.OverlapSphere(base.transform.position, this.m_fDetectedRadius, num).Length > 0))
                {
                    // This second gather adds the Collider layer to the actor mask in num, so the
                    // actors within the explosion radius are damaged too.
                    list.AddRange(Physics.OverlapSphere(base.transform.position, this.m_cHitcheck.m_ExplosionRadius, num));
                }
            }
            if (list.Count > 0)
            {
                this.CalcCollider(list.ToArray());
            }
        }

        /// <summary>
        /// Spawns a hitter at `i_v3Pos`. Its direction is `i_v3Dir` rotated by `m_FireAngle`
        /// degrees about world up; it faces that direction and is pushed forward by
        /// `m_FireStratDistance`. Owner, GUID and `HitCheck` are set here, before Unity calls
        /// `Start`, which needs them.
        /// </summary>
        public static Hitter Create(Vector3 i_v3Pos, Vector3 i_v3Dir, IActor i_cActor, HitCheck i_cHitCheck)
        {
            GameObject target = new GameObject("Hitter " + i_cHitCheck.m_HItID);
            target.transform.position = i_v3Pos;
            Hitter component = target.AddComponent<Hitter>().GetComponent<Hitter>();
            component.pActor = i_cActor;
            component.pActorID = i_cActor.pTWGuid;
            component.pHitCheck = i_cHitCheck;
            Quaternion rotation = Quaternion.AngleAxis(i_cHitCheck.m_FireAngle, Vector3.up);
            component.pDirVector = rotation * i_v3Dir;
            Vector3 vector2 = component.pDirVector;
            target.transform.forward = vector2;
            target.transform.position += component.pDirVector * i_cHitCheck.m_FireStratDistance;
            return component;
        }

        /// <summary>
        /// Before spawning the closing effect, lowers the hitter by `m_Radius`, undoing the lift
        /// `Start` applies to FIRE types, so the effect sits at the original height. It then stops
        /// the start effects and destroys the object.
        /// </summary>
        public void DestroyHitter()
        {
            IActor actor = this.m_cOwner;
            if ((null != actor) && (null != actor.pEffectManager))
            {
                base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y - this.m_cHitcheck.m_Radius, base.transform.position.z);
                actor.pEffectManager.CreateStringEffectPlayer(this.m_cHitcheck.m_strLastEffectID, base.transform);
            }
            if (this.m_arStartEffectList != null)
            {
                foreach (EffectPlayer2 player2 in this.m_arStartEffectList)
                {
                    if (null != player2)
                    {
                        player2.DestroyPlayer();
                    }
                }
            }
            UnityEngine.Object.Destroy(base.gameObject);
        }

        private void OnDestroy()
        {
            this.pActor = null;
        }

        /// <summary>
        /// FIRE types lift the hit volume by `m_Radius` and lower the child effect node by the same
        /// amount, which keeps the effect at the spawn height while the sphere check sits above
        /// ground.
        /// </summary>
        private void Start()
        {
            IActor cOwner = this.m_cOwner;
            if ((HitCheck.E_TYPE.FIRE == this.m_cHitcheck.m_Type) || (HitCheck.E_TYPE.FIRE_EXPLOSION == this.m_cHitcheck.m_Type))
            {
                base.transform.position = new Vector3(base.transform.position.x, base.transform.position.y + this.m_cHitcheck.m_Radius, base.transform.position.z);
                this.m_goEffectNode.transform.position = new Vector3(this.m_goEffectNode.transform.position.x, this.m_goEffectNode.transform.position.y - this.m_cHitcheck.m_Radius, this.m_goEffectNode.transform.position.z);
            }
            if (null == cOwner)
            {
                UnityEngine.Object.Destroy(base.gameObject);
            }
            else
            {
                int num = 0;
                if (this.m_cHitcheck.m_FireCheckCycleSec > 0f)
                {
                    // Number of check slots is the lifetime divided by the cycle, truncated. For
                    // example, 1.0 s alive with a 0.3 s cycle gives 3 slots. A lifetime shorter
                    // than one cycle gives 0 slots, and the hitter is destroyed at once.
                    num = (int) (this.m_cHitcheck.m_fAliveTime / this.m_cHitcheck.m_FireCheckCycleSec);
                    if (0 == num)
                    {
                        UnityEngine.Object.Destroy(base.gameObject);
                        return;
                    }
                    for (int i = 0; i < num; i++)
                    {
                        this.m_liCycle.Add(false);
                    }
                }
                if (null != cOwner.pEffectManager)
                {
                    string p_strEffectID = this.m_cHitcheck.m_strEffectID;
                    // When the root skill's press rate reaches 100, the max-charge effect replaces
                    // the normal one.
                    if (this.m_cHitcheck.pRootAction.pSkillIndex != 0)
                    {
                        int pressRate = SkillSet.instance.GetPressRate(this.m_cHitcheck.pRootAction.pSkillIndex);
                        if (pressRate >= 100)
                        {
                            p_strEffectID = this.m_cHitcheck.m_strMaxEffectID;
                        }
                    }
                    this.m_arStartEffectList = cOwner.pEffectManager.CreateStringEffectPlayer(p_strEffectID, this.m_goEffectNode.transform);
                }
                // Lifetime and cycle timing are measured from here.
                this.m_fStartTime = Time.time;
            }
        }

        private void Update()
        {
            switch (this.m_cHitcheck.m_Type)
            {
                case HitCheck.E_TYPE.FIRE:
                case HitCheck.E_TYPE.STAY:
                case HitCheck.E_TYPE.FIRE_EXPLOSION:
                {
                    Vector3 zero = Vector3.zero;
                    zero.y = m_fCheckYOffset;
                    Util.DrawCircleOneShot(base.transform.position, this.m_cHitcheck.m_Radius);
                    break;
                }
            }
            // Hitters tied to an action end as soon as the root actor or its manager is gone, or
            // the root action is no longer current.
            if (this.m_cHitcheck.m_FinishWithAction && (((null == this.m_cHitcheck.m_cRootActor) || (null == this.m_cHitcheck.m_cRootActor.pManager)) || !this.m_cHitcheck.m_cRootActor.pManager.IsCurrentAction(this.m_cHitcheck.pRootAction.m_cStock.m_ActionID)))
            {
                this.DestroyHitter();
            }
            else
            {
                IActor actor;
                if ((HitCheck.E_TYPE.FIRE == this.m_cHitcheck.m_Type) || (HitCheck.E_TYPE.FIRE_EXPLOSION == this.m_cHitcheck.m_Type))
                {
                    // Moves at `m_fMoveDistance / m_fAliveTime` per second, so it covers the move
                    // distance over its lifetime. For example, 6 units over 2 s moves 3 units per
                    // second.
                    base.transform.position += this.m_v3Dir * ((this.m_cHitcheck.m_fMoveDistance / this.m_cHitcheck.m_fAliveTime) * Time.deltaTime);
                }
                else if (HitCheck.E_TYPE.RAY == this.m_cHitcheck.m_Type)
                {
                    Vector3 zero = Vector3.zero;
                    int layerMask = Util.GetLayerMask(IActor.GetLayerName((IActor.E_FACTION) ((IActor.E_FACTION.E_Player != this.m_cOwner.pFaction) ? 1 : 2)));
                    layerMask |= Util.GetLayerMask("ActorIgnore");
                    layerMask |= Util.GetLayerMask("Collider");
                    Vector3 origin = Vector3.zero;
                    origin.y = m_fCheckYOffset;
                    Ray ray = new Ray(base.transform.position+origin, this.m_v3Dir);
                    RaycastHit hitInfo = new RaycastHit();
                    // Aims the owner's target bone at the ray hit, at hitter height plus 0.7 plus
                    // 0.65 (1.35 in all). On a miss it aims at the full-length end point raised
                    // 0.65.
                    if (Physics.Raycast(ray, out hitInfo, this.m_cHitcheck.m_fMoveDistance, layerMask))
                    {
                        hitInfo.point = new Vector3(hitInfo.point.x, base.transform.position.y + m_fCheckYOffset, hitInfo.point.z);
                        Vector3 vector3 = Vector3.zero;
                        vector3.y = m_fTargetBoneYOffset;
                        zero = hitInfo.point + vector3;
                        this.m_cOwner.SetTargetBonePos(zero);
                    }
                    else
                    {
                        zero = new Vector3(base.transform.position.x, base.transform.position.y + m_fTargetBoneYOffset, base.transform.position.z);
                        zero += this.m_v3Dir * this.m_cHitcheck.m_fMoveDistance;
                        this.m_cOwner.SetTargetBonePos(zero);
                    }
                }
                actor = this.m_cOwner;
                if (null == actor)
                {
                    this.DestroyHitter();
                }
                else if ((this.m_fStartTime + this.m_cHitcheck.m_fAliveTime) < Time.time)
                {
                    if (HitCheck.E_TYPE.FIRE_EXPLOSION == this.m_cHitcheck.m_Type)
                    {
                        this.CheckCollider();
                    }
                    if ((this.m_liCycle.Count > 0) && !this.m_liCycle[this.m_liCycle.Count - 1])
                    {
                        this.CheckCollider();
                    }
                    if (this.m_cHitcheck.m_NextCreateTime && (this.m_cHitcheck.m_NextHItID != 0))
                    {
                        HitCheck hitCheck = HitManager.instance.GetHitCheck(this.m_cHitcheck.m_NextHItID);
                        if (hitCheck != null)
                        {
                            hitCheck.CheckDamage(base.transform.position, this.m_cOwner.pFaction, this.m_v3Dir, this.m_cHitcheck.pRootAction, this.m_cHitcheck.m_cRootActor);
                        }
                    }
                    this.DestroyHitter();
                }
                else
                {
                    // Slot index is the whole cycles elapsed minus one. For example, 0.35 s
                    // elapsed with a 0.3 s cycle gives slot 0, which is checked once and flagged.
                    // Before the first full cycle, or past the last slot, no check runs. With no
                    // positive cycle, `CheckCollider` runs every frame.
                    if (this.m_cHitcheck.m_FireCheckCycleSec > 0f)
                    {
                        int index = ((int) ((Time.time - this.m_fStartTime) / this.m_cHitcheck.m_FireCheckCycleSec)) - 1;
                        if ((index >= 0) && (this.m_liCycle.Count > index))
                        {
                            if (this.m_liCycle[index])
                            {
                                return;
                            }
                            this.m_liCycle[index] = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    this.CheckCollider();
                }
            }
        }

        public IActor pActor
        {
            get
            {
                return this.m_cOwner;
            }
            set
            {
                this.m_cOwner = value;
            }
        }

        public ushort pActorID
        {
            get
            {
                return this.m_cActorGUID;
            }
            set
            {
                this.m_cActorGUID = value;
            }
        }

        public Vector3 pDirVector
        {
            get
            {
                return this.m_v3Dir;
            }
            set
            {
                this.m_v3Dir = value;
            }
        }

        public HitCheck pHitCheck
        {
            get
            {
                return this.m_cHitcheck;
            }
            set
            {
                this.m_cHitcheck = value;
            }
        }
        /// <summary>
        /// Pairs an actor with its distance from the hitter for nearest-first ordering.
        /// </summary>
        public class SortActor
        {
            /// <summary>
            /// Defaults to the largest float, so an unset entry would sort last.
            /// </summary>
            public float m_fDistance = 3.402823E+38f;
            public IActor m_cActor;

            public SortActor(float i_fDistance, IActor i_cActor)
            {
                this.m_fDistance = i_fDistance;
                this.m_cActor = i_cActor;
            }
        }
    }
}
