/*
 * Describes one attack's hit area and effects and applies them. CheckDamage stores the attacker,
 * root action, origin, facing and faction, then dispatches on m_Type. The sphere and box types
 * query physics at once, keep attackable actors with a CharacterController, test the shape in the
 * XZ plane and call OnDamage for each target. The fire, stay, ray and fire-explosion types instead
 * create a Hitter carrying this HitCheck and register it on the root action. OnDamage counts the
 * hit, may start the chained next hit from a HitManager clone at the victim's position, and builds
 * the Damage sent to the victim and reported back to the attacker.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.Actor;
using Zenvavan.External;

namespace Zenvavan.Game.Actor
{
    [System.Serializable]
    public class HitCheck
    {
        /// <summary>
        /// Table code of this hit. OnDamage compares it with m_NextHItID so that a hit does not
        /// chain directly into itself.
        /// </summary>
        public int m_HItID;

        public float m_Damage;
        public E_TYPE m_Type;

        public float m_SizeX;
        public float m_SizeY;
        public float m_SizeZ;

        public float m_Radius;
        /// <summary>
        /// Full sector width in degrees for SPHERE. CheckSector allows half of it on each side of
        /// the facing.
        /// </summary>
        public float m_Angle;

        public int m_BuffID;
        public string m_ToAction = string.Empty;

        public bool m_BreakArmor;
        public bool m_LookAtTarget;

        public float m_Stuck;

        public float m_CamShakeMax;
        public float m_CamShakeTime;

        public float m_CamZoom;
        public float m_CamZoomTime;
        public float m_CamZoomInTime = 0.5f;
        public float m_CamZoomOutTime = 0.5f;

        public string m_HitSoundPrefix = string.Empty;

        public float m_fAliveTime;
        public float m_fMoveDistance;
        public int m_fAliveHitCount;
        public string m_strEffectID = string.Empty;
        public string m_strLastEffectID = string.Empty;
        public string m_strMaxEffectID = string.Empty;
        public bool m_EnableTargetMultiHit = true; //E_TYPE.Fire Colider실행 여부 

        public float m_FireAngle;
        public float m_FireStratDistance;
        public float m_FireCheckCycleSec;

        public float m_ExplosionRadius;
        /// <summary>
        /// Hit code that OnDamage starts at each damaged actor; 0 means none.
        /// </summary>
        public int m_NextHItID;
        public bool m_FinishWithAction; // 액션이 끝나면 끝
        public bool m_Pull = true;
        public float m_PullTime = 0.5f;
        public float m_PullVelocity = 30f;
        /// <summary>
        /// Attacker position at query time, set by CheckSector and CheckBox and carried in the
        /// Damage through m_cHit.
        /// </summary>
        public Vector3 m_HitterPos = Vector3.zero;
        public bool m_NextCreateTime = true; // 다음 히트의 시작 시간이 이전 히트의 시작시간과 같은지 여부
        public bool m_NextCreateHit = true; // 다음 히트의 생성 여부
        public int m_ToActionChance = 1000;

        /// <summary>
        /// Per-use state written by CheckDamage. Clone leaves these fields at their defaults.
        /// </summary>
        private Vector3 m_v3StartPosition = Vector3.zero;
        private Vector3 m_v3Dir = Vector3.forward;

        private IActor.E_FACTION m_eMyFaction = IActor.E_FACTION.E_NONE;

        /// <summary>
        /// Original action passed in. Hitters are added to it, and OnDamage reads its finish state
        /// and raises its hit count.
        /// </summary>
        private IAction m_cRootAction;
        /// <summary>
        /// Separate IAction holding copies of the stock fields and skill index. The pRootAction
        /// getter returns this copy, so readers see the values as they were when the property was
        /// set.
        /// </summary>
        private IAction m_cRootCloneAction;

        public IActor m_cRootActor;
        private IActor m_cLastDamagedActor;

        public HitCheck()
        {
            m_cRootAction = null;
        }
        public IAction pRootAction {
            get {
                return m_cRootCloneAction;
            }
            // Setting null clears both fields. Otherwise a new wrapper is built on each set, so a
            // later reassignment of these stock fields on the original is not seen through the
            // getter.
            set {
                m_cRootAction = value;
                if (value == null)
                {
                    m_cRootCloneAction = null;
                }
                else
                {
                    m_cRootCloneAction = new IAction();
                    m_cRootCloneAction.m_cStock = new ActionStockList.StockStruct();

                    m_cRootCloneAction.m_cStock.m_ActionID = m_cRootAction.m_cStock.m_ActionID;
                    m_cRootCloneAction.m_cStock.TriggerType = m_cRootAction.m_cStock.TriggerType;
                    m_cRootCloneAction.m_cStock.m_Level = m_cRootAction.m_cStock.m_Level;
                    m_cRootCloneAction.m_cStock.m_Index = m_cRootAction.m_cStock.m_Index;
                    m_cRootCloneAction.m_cStock.pUniqueID = m_cRootAction.m_cStock.pUniqueID;
                    m_cRootCloneAction.pSkillIndex = m_cRootAction.pSkillIndex;

                }
            }
        }
        public IActor pLastDamagedActor {
            get {
                return m_cLastDamagedActor;
            }
        }

        /// <summary>
        /// Copies all the public fields and the root actor. Assigning pRootAction rebuilds the
        /// stock wrapper from the original action. Start position, direction, faction and last
        /// damaged actor stay at their defaults until CheckDamage sets them.
        /// </summary>
        public HitCheck Clone()
        {
            return new HitCheck
            {
                m_HItID = m_HItID,

                m_Damage = m_Damage,
                m_Type = m_Type,

                m_SizeX = m_SizeX,
                m_SizeY = m_SizeY,
                m_SizeZ = m_SizeZ,
                
                m_Radius = m_Radius,
                m_Angle = m_Angle,

                m_BuffID = m_BuffID,
                m_BreakArmor = m_BreakArmor,
                m_LookAtTarget = m_LookAtTarget,
                m_ToAction = m_ToAction, 

                m_Stuck = m_Stuck,

                m_CamShakeMax = m_CamShakeMax,
                m_CamShakeTime = m_CamShakeTime,

                m_CamZoom = m_CamZoom,
                m_CamZoomTime = m_CamZoomTime,
                m_CamZoomInTime = m_CamZoomInTime,
                m_CamZoomOutTime = m_CamZoomOutTime,

                m_HitSoundPrefix = m_HitSoundPrefix,

                m_fAliveTime = m_fAliveTime,
                m_fMoveDistance = m_fMoveDistance,
                m_fAliveHitCount = m_fAliveHitCount,
                m_strEffectID = m_strEffectID,
                m_strLastEffectID = m_strLastEffectID,
                m_strMaxEffectID = m_strMaxEffectID,
                m_EnableTargetMultiHit = m_EnableTargetMultiHit,

                m_FireAngle = m_FireAngle,
                m_FireStratDistance = m_FireStratDistance,
                m_FireCheckCycleSec = m_FireCheckCycleSec,
                m_ExplosionRadius = m_ExplosionRadius,

                m_Pull = m_Pull,
                m_PullTime = m_PullTime,
                m_PullVelocity = m_PullVelocity,

                m_HitterPos = m_HitterPos,

                m_NextHItID = m_NextHItID,

                m_FinishWithAction = m_FinishWithAction,
                m_NextCreateHit = m_NextCreateHit,
                m_NextCreateTime = m_NextCreateTime,

                m_ToActionChance = m_ToActionChance,

                m_cRootActor = m_cRootActor,
                pRootAction = m_cRootAction
            };
        }

        /// <summary>
        /// Stores the state that OnDamage later reads (faction, direction, root action and actor)
        /// before any target is tested. The shape test's result is not passed on: the method
        /// returns true for every m_Type, including values that match no case.
        /// </summary>
        public bool CheckDamage(Vector3 i_v3StartPosition, IActor.E_FACTION i_eMyFaction, Vector3 i_v3Dir, IAction i_cRootAction, IActor i_cRootActor)
        {
            m_cRootActor = i_cRootActor;
            pRootAction = i_cRootAction;
            m_v3StartPosition = i_v3StartPosition;
            m_eMyFaction = i_eMyFaction;
            m_v3Dir = i_v3Dir;

            switch (m_Type)
            {
                case E_TYPE.SPHERE:
                    {
                        CheckSector();
                        break;
                    }
                case E_TYPE.BOX:
                    {
                        CheckBox();
                        break;
                    }

                case E_TYPE.FIRE:
                    {
                        CheckFire();
                        break;
                    }
                case E_TYPE.STAY:
                    {
                        CheckStay();
                        break;
                    }
                case E_TYPE.RAY:
                    {
                        CheckRay();
                        break;
                    }

                case E_TYPE.FIRE_EXPLOSION:
                    {
                        CheckFireExplosion();
                        break;
                    }
            }

            return true;
        }

        private bool CheckSector()
        {
            m_HitterPos = m_cRootActor != null ? m_cRootActor.pTransform.position : Vector3.zero;
            bool bIsHIt = false;

            // A Monster caster targets the Hero layer. Every other faction, E_NONE included,
            // targets the Monster layer.
            int hitTargetLayerMask = (m_eMyFaction == IActor.E_FACTION.E_Monster ?
                                      IActor.GetLayerMask(IActor.E_FACTION.E_Hero) : IActor.GetLayerMask(IActor.E_FACTION.E_Monster));

            // 캐릭터가 물리 충돌을 하지 않기 위한 밑작업 - 슈팅 게임처럼 Ray를 사용하여 충돌시키고 싶지만 캐릭터의 velocity를 사용해야 하는 것으로 보임
            // 슈팅게임처럼 히트체크를 하게되면, 잔여 충돌 판정이 없어지지만 현재 게임체제서는 이동 충돌 시키는게 디폴트 상태라 물리 충돌은 하면 안되기에, 
            // 아래 소스와같이 히트 체크에서 ActorIgnore레이어 체크를 해주고, 몹 게임 오브젝트에 ActorIgnore 체크를 해주어야 한다.
            // 그럼 히트 체크이외의 충돌체크가 없어진다!
            hitTargetLayerMask |= Zenvavan.Framework.Util.GetLayerMask("ActorIgnore");

            Collider[] arCollider = null;

            Util.DrawSector(m_v3StartPosition, m_v3Dir, m_Radius, m_Angle);
            // OverlapSphere only gathers candidates within m_Radius. The angle tests below narrow
            // them, and those tests measure in the XZ plane only.
            arCollider = Physics.OverlapSphere(m_v3StartPosition, m_Radius, hitTargetLayerMask);

            foreach (Collider col in arCollider)
            {
                // Only CharacterController colliders are tested, because the corner fallback below
                // needs the controller radius.
                if (col is CharacterController)
                {
                    IActor pActor = col.gameObject.GetComponent<IActor>();
                    if (null == pActor)
                        continue;


                    if (IActor.EnableAttack(m_cRootActor, pActor))
                    {
                        // The centre is tested first. With m_Angle 90, a target within 45° of
                        // m_v3Dir on either side is hit.
                        if (CheckAngleXZ(m_v3Dir, col.transform.position - m_v3StartPosition, m_Angle * 0.5f))
                        {
                            bool isHit = OnDamage(pActor);
                            // Acts as a logical OR, so the method reports a hit if any target's
                            // OnDamage returned true.
                            bIsHIt = bIsHIt ? true : isHit;
                        }
                        else
                        {
                            Vector3 v3Origin = col.transform.position;
                            Vector3 p1, p2, p3, p4;


                            // Fallback for targets whose centre lies outside the cone. The four XZ
                            // corners of a square with side 2×radius around the centre are tested,
                            // and the else-if chain stops at the first corner inside, so an actor
                            // takes at most one OnDamage here.
                            CharacterController controller = (CharacterController)col; // 놓은 위치에서 싸이즈 만큼 네 귀퉁이 확인
                            p1 = p2 = p3 = p4 = v3Origin;
                            p1.x -= controller.radius;
                            p1.z += controller.radius;
                            p2.x += controller.radius;
                            p2.z += controller.radius;
                            p3.x -= controller.radius;
                            p3.z -= controller.radius;
                            p4.x += controller.radius;
                            p4.z -= controller.radius;

                            if (CheckAngleXZ(m_v3Dir, p1 - m_v3StartPosition, m_Angle * 0.5f))
                            {
                                bool isHit = OnDamage(pActor);
                                bIsHIt = bIsHIt ? true : isHit;
                            }
                            else if (CheckAngleXZ(m_v3Dir, p2 - m_v3StartPosition, m_Angle * 0.5f))
                            {
                                bool isHit = OnDamage(pActor);
                                bIsHIt = bIsHIt ? true : isHit;
                            }
                            else if (CheckAngleXZ(m_v3Dir, p3 - m_v3StartPosition, m_Angle * 0.5f))
                            {
                                bool isHit = OnDamage(pActor);
                                bIsHIt = bIsHIt ? true : isHit;
                            }
                            else if (CheckAngleXZ(m_v3Dir, p4 - m_v3StartPosition, m_Angle * 0.5f))
                            {
                                bool isHit = OnDamage(pActor);
                                bIsHIt = bIsHIt ? true : isHit;
                            }

                        }
                    }
                }
            }
            return bIsHIt;
        }
        private bool CheckBox()
        {
            m_HitterPos = m_cRootActor != null ? m_cRootActor.pTransform.position : Vector3.zero;
            bool bIsHit = false;

            // The box faces m_v3Dir, and its centre sits m_SizeZ/2 ahead of the start position, as
            // the DrawBox call and the transform below both use. The box therefore begins at the
            // caster and reaches m_SizeZ forward.
            Quaternion boxRotation = Quaternion.LookRotation(m_v3Dir, Vector3.up);
            int hitTargetLayerMask = (m_eMyFaction == IActor.E_FACTION.E_Monster ?
                                      IActor.GetLayerMask(IActor.E_FACTION.E_Hero) : IActor.GetLayerMask(IActor.E_FACTION.E_Monster));


            // 캐릭터가 물리 충돌을 하지 않기 위한 밑작업 - 슈팅 게임처럼 Ray를 사용하여 충돌시키고 싶지만 캐릭터의 velocity를 사용해야 하는 것으로 보임
            // 슈팅게임처럼 히트체크를 하게되면, 잔여 충돌 판정이 없어지지만 현재 게임체제서는 이동 충돌 시키는게 디폴트 상태라 물리 충돌은 하면 안되기에, 
            // 아래 소스와같이 히트 체크에서 ActorIgnore레이어 체크를 해주고, 몹 게임 오브젝트에 ActorIgnore 체크를 해주어야 한다.
            // 그럼 히트 체크이외의 충돌체크가 없어진다!
            hitTargetLayerMask |= Zenvavan.Framework.Util.GetLayerMask("ActorIgnore");
            Collider[] arCollider = null;


            // The largest of the three sizes becomes the broad-phase sphere radius; for example,
            // sizes 2, 1 and 4 give 4.
            float SizeCircle = m_SizeX > m_SizeY ? m_SizeX : m_SizeY;
            SizeCircle = SizeCircle > m_SizeZ ? SizeCircle : m_SizeZ;

            Util.DrawBox(boxRotation, m_v3StartPosition + boxRotation * (Vector3.forward * (m_SizeZ * 0.5f)), m_SizeX, m_SizeY, m_SizeZ);
            arCollider = Physics.OverlapSphere(m_v3StartPosition, SizeCircle, hitTargetLayerMask);

            foreach (Collider col in arCollider)
            {
                if (col is CharacterController)
                {
                    IActor pActor = col.gameObject.GetComponent<IActor>();
                    
                    if (pActor != null)
                    {
                        if (IActor.EnableAttack(m_cRootActor, pActor))
                        {
                            // Moves the controller centre into box space by subtracting the box
                            // centre and then undoing the box rotation. The box then becomes
                            // axis-aligned bounds around the origin.
                            Vector3 v3Origin = col.transform.position + ((CharacterController)col).center;
                            v3Origin -= m_v3StartPosition + boxRotation * (Vector3.forward * (m_SizeZ * 0.5f));
                            v3Origin = Quaternion.Inverse(boxRotation) * v3Origin;

                            Bounds checkBounds = new Bounds(Vector3.zero, new Vector3(m_SizeX, m_SizeY, m_SizeZ));
                            // Height is flattened to the bounds centre, so only X and Z decide the
                            // hit.
                            v3Origin.y = checkBounds.center.y;
                            if (checkBounds.min.x <= v3Origin.x && checkBounds.min.z <= v3Origin.z &&
                                checkBounds.max.x >= v3Origin.x && checkBounds.max.z >= v3Origin.z)
                            {
                                // Unlike CheckSector, the hit flag is set whatever OnDamage
                                // returns.
                                bIsHit = true;
                                OnDamage(pActor);
                            }
                            else
                            {
                                // The centre is outside the rectangle, so it is clamped to the
                                // nearest edge point, and the target is hit if that point is
                                // within the controller radius. For example, SizeX 2 gives x
                                // bounds -1..1; a target at local (1.3, 0, 0) clamps to (1, 0, 0)
                                // at distance 0.3, so a radius of 0.5 hits.
                                Vector3 v3Pos = v3Origin;

                                if (v3Origin.x < checkBounds.min.x)
                                {
                                    v3Pos.x = checkBounds.min.x;
                                }
                                else if (v3Origin.x > checkBounds.max.x)
                                {
                                    v3Pos.x = checkBounds.max.x;
                                }
                                if (v3Origin.z < checkBounds.min.z)
                                {
                                    v3Pos.z = checkBounds.min.z;
                                }
                                else if (v3Origin.z > checkBounds.max.z)
                                {
                                    v3Pos.z = checkBounds.max.z;
                                }

                                float fDistance = Vector3.Distance(v3Origin, v3Pos);

                                if (fDistance <= ((CharacterController)col).radius)
                                {
                                    bIsHit = true;
                                    OnDamage(pActor);
                                }
                                
                            }
                        
                    }
                    }
                }
            }
            return bIsHit;
        }

        private void CheckFire()
        {
            // The deferred types all share this body. A Hitter is created with this HitCheck, the
            // origin, the direction and the root actor, and is registered on the original action
            // when there is one. No target is tested here.
            Hitter pFireHitter = Hitter.Create(m_v3StartPosition, m_v3Dir, m_cRootActor, this);
            if (m_cRootAction != null) {
                m_cRootAction.AddHItter(pFireHitter);
            }
        }
        private void CheckStay()
        {
            Hitter pStayHitter = Hitter.Create(m_v3StartPosition, m_v3Dir, m_cRootActor, this);
            if (m_cRootAction != null) {
                m_cRootAction.AddHItter(pStayHitter);
            }
        }
        private void CheckRay()
        {
            Hitter pRayHitter = Hitter.Create(m_v3StartPosition, m_v3Dir, m_cRootActor, this);
            if (m_cRootAction != null) {
                m_cRootAction.AddHItter(pRayHitter);
            }
        }
        private void CheckFireExplosion()
        {
            Hitter pFireExplosionHitter = Hitter.Create(m_v3StartPosition, m_v3Dir, m_cRootActor, this);
            if (m_cRootAction != null) {
                m_cRootAction.AddHItter(pFireExplosionHitter);
            }
        }
        /// <summary>
        /// Compares the unsigned angle in degrees (0 to 180, from Vector2.Angle) between the two
        /// vectors projected onto XZ, so a difference in height never changes the result.
        /// </summary>
        public static bool CheckAngleXZ(Vector3 i_v3From, Vector3 i_v3To, float i_fCheckAngle)
        {
            Vector2 v3From = new Vector2(i_v3From.x, i_v3From.z);
            Vector2 v3To = new Vector2(i_v3To.x, i_v3To.z);
            float fRadianAngle = Vector2.Angle(v3From, v3To);
            return (fRadianAngle <= i_fCheckAngle);
        }
        public bool OnDamage(IActor i_cDamagedActor)
        {
            bool _bIsHit = false;

            if (i_cDamagedActor == null)
            {
                return false;
            }

            if (m_cRootAction != null) {
                // The hit count rises even when the checks below then return false.
                ++m_cRootAction.pHitCount;
            }

            // With m_FinishWithAction set, a missing or finished root action cancels the damage.
            // Without it, damage still applies after the action ends.
            if (m_cRootAction == null || m_cRootAction.IsFinish)
            {
                if (m_FinishWithAction)
                {
                    return false;
                }
            }

            // Starts the next hit at the victim's position, once for each damaged actor, using a
            // fresh clone with the same faction, direction, actions and root actor. The id
            // comparison stops a hit from naming itself.
            if (m_NextHItID != 0 && m_HItID != m_NextHItID && m_NextCreateHit)
            {
                HitCheck hitCheck = HitManager.instance.GetHitCheck(m_NextHItID);
                if (hitCheck != null)
                {
                    hitCheck.CheckDamage(i_cDamagedActor.pTransform.position, m_eMyFaction, m_v3Dir, m_cRootAction, m_cRootActor);
                }
            }

            // Without a root actor, no damage is sent and the method returns false.
            if (m_cRootActor != null)
            {
				IActor.Damage cDamage = new IActor.Damage();
				cDamage.m_cFrom = m_cRootActor;
				cDamage.m_cHit = this; //공격자 맡은 히트 정보 가져옴.
				cDamage.m_cHit.m_HitterPos = m_HitterPos;
				// The integer damage is the factor times 40, truncated: 1.5 gives 60 and 0.02
				// gives 0.
				cDamage.m_nDamage = (int)(m_Damage * 40);
				
                _bIsHit = i_cDamagedActor.SetDamage(cDamage);

                // Recorded whether or not SetDamage reported a hit.
                m_cLastDamagedActor = i_cDamagedActor;

                // 공격한 사람에게 타격감은 m_cRootActor으로 맡김.
                if (_bIsHit)
                {
                    // Attacker feedback through OnHit is skipped when the victim's current action
                    // is marked no-damage.
                    if (i_cDamagedActor.pManager != null && i_cDamagedActor.pManager.GetCurrentAction() != null && i_cDamagedActor.pManager.GetCurrentAction().m_cStock.IsNoDamage)
                    {
                        Debug.Log("No Damage ");
                    }
                    else
                    {
                        m_cRootActor.OnHit(cDamage, i_cDamagedActor);
                    }
                }
            }

            return _bIsHit;
        }

        public enum E_TYPE
        {
            /// <summary>
            /// Values are cast from the table's check-type column, so a table value of 0 means BOX,
            /// 1 means SPHERE, and so on in this order.
            /// </summary>
            BOX,
            SPHERE,
            FIRE,
            STAY,
            RAY,
            FIRE_EXPLOSION
        }
    }
}
