using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Zenvavan.Common.Monster;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using ActionManager = Zenvavan.Game.Actor;

namespace Zenvavan.Game.Actor.AI
{
    /// <summary>
    /// AIActor를 사용하기 위하여 AIDataTable 컴포넌드를 붙입니다.
    /// </summary>
    [RequireComponent(typeof(AIDataTable))]
    public class AIActor : IActor
    {
        protected static bool S_SEED_SETTED = false;

        //////////////////////////////////////////////////////////////////////////
        //파일럿 테스트용으로 AI아이디를 100번대로 시작
        protected static uint idAI = 100;
        //////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 애니메이션 IDLE 텍스쳐 이름
        /// </summary>
        protected readonly static int s_nActionIdle = Animator.StringToHash("Base Layer.Idle_Attack");

        /// <summary>
        /// PlayMaker AI 데이터
        /// </summary>
        protected PlayMakerFSM m_playMaker;
        /// <summary>
        /// 대레이션용 HP UI
        /// </summary>
        protected UIHP m_uiHP;
        /// <summary>
        /// 대레이션용 포인터 UI
        /// </summary>
        protected UIIndicator m_uiIndicator;

        //공통 캐릭터 이펙트 Action 제어 구조체
        protected PreLoading m_cPreLoadEffect;

        // 퍼핏 여부
        protected bool m_isPuppet = false;
        // 현재 AI 날라감상태(Stun)로 상태변경되면 true
        protected bool m_isStun = false;
        // 현재 AI 공포 상태이면 true
        protected bool m_isFear = false;

        // AI 데이터 테이블입니다.
        [SerializeField]
        protected AIDataTable m_dataTable;

        // 현재 타겠팅된 몬스터
        protected IActor m_target;
        // AI 등급
        protected eAIGrade m_grade;
        // 특수 공격중이면 공격 정보가 들어있습니다.
        protected AttackInfo m_specialAttackInfo;
        // 자신의 3D 모델 데이터
        protected GameObject m_cModelData;
        // PlayMaker FSM
        protected GameObject m_cFSMData;
        private int m_idGeneralTable;
        private CMonsterGeneralTableRow m_tableRow;
        [SerializeField]
        protected bool m_debug = false;
        protected bool m_bAwake = false; // FeverTime AI 관련해서 LOGIN에서 Awake 불러야됨.

        // 플레이어가 맞을 때 발생하는 수치 계산
        public DamageProcessor m_damageProcessor = new DamageProcessor();
        //레이캐스트가 2개로 늘어났는데, 2개 다 충돌체크 안하면 나머지 하나는 그대로 체크. 
        //그래서 하나를 먼저 충돌처리하면 AI 넘어가지 않도록 수정
        protected Raycast m_raycastR = new Raycast();
        protected Raycast m_raycastL = new Raycast();
        private bool m_isReady = false;
        private IEnumerator m_crtReadyPUPPET = null;
        //////////////////////////////////////////////////////////////////////////
        //프라퍼티
        //////////////////////////////////////////////////////////////////////////
        public bool pIsBuffState
        {
            get
            {
                if (0 == m_cBuffState.m_nBuff)
                    return false;

                return true;
            }
        }

        public bool pIsPuppet
        {
            get
            {
                return m_isPuppet;
            }
            set
            {
                if (m_isPuppet == value)
                {
                    return;
                }
                m_isPuppet = value;

                if (m_isPuppet)
                {
                    m_crtReadyPUPPET = onCrtReadyPUPPET();
                    StartCoroutine(m_crtReadyPUPPET);
                }
                else
                {
                    if (null != m_crtReadyPUPPET)
                    {
                        StopCoroutine(m_crtReadyPUPPET);
                        m_crtReadyPUPPET = null;
                    }
                }
            }
        }

        IEnumerator onCrtReadyPUPPET()
        {
            while (true)
            {
                if( false == m_isReady )
                {
                    yield return null;
                }
                else
                {
                    // 3D
                    m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();

                    GlobalSendEvent("PUPPET");
                    break;
                }
            }
        }

        /// <summary>
        /// 날라감 상태인지
        /// </summary>
        public bool pIsStun
        {
            get
            {
                return m_isStun;
            }
            set
            {
                m_isStun = value;
            }
        }
        public bool pIsFear
        {
            get
            {
                return m_isFear;
            }
            set
            {
                m_isFear = value;
            }
        }

        public AIDataTable pDataTable
        {
            get
            {
                if (null == m_dataTable)
                {
                    m_dataTable = GetComponent<AIDataTable>();
                }
                return m_dataTable;
            }
        }
        public int pPhase
        {
            get;
            set;
        }
        public Transform pTargetMove
        {
            get;
            set;
        }
        /// <summary>
        /// 현재 대상
        /// </summary>
        public IActor pTargetActor
        {
            get
            {
                return m_target;
            }
            set
            {
                if (m_target == value)
                {
                    return;
                }
                m_target = value;
                if (null == m_target)
                {
                    pManager.Finish();
                    pManager = new ActionManager.IActionManager();
                    pManager.Init(this);
                    pIsPuppet = false;
                }
                else if (ActorManager.instance.GetMyPlayer().pTWGuid == m_target.pTWGuid)
                {
                    pManager.Finish();
                    pManager = new Sync.SendManager();
                    pManager.Init(this);
                    pIsPuppet = false;
                }
                else
                {
                    pManager.Finish();
                    pManager = new Sync.RecvManager();
                    pManager.Init(this);
                    pIsPuppet = true;
                }
            }
        }
        public Damage pCurrentDamageInfo { get; set; }

        public eAIGrade pGrade
        {
            get
            {
                return m_grade;
            }
        }
        public float pHeight
        {
            get;
            set;
        }
        public bool pShowTargetGuide
        {
            get;
            set;
        }
        public Vector3 pTargetActorDirection
        {
            get
            {
                if (null == pTargetActor)
                {
                    return pTransform.forward;
                }
                return (pTargetActor.pTransform.position - pPosition).normalized;
            }
        }
        public float pTargetActorDistance
        {
            get
            {
                if (null == pTargetActor)
                {
                    return 0.0f;
                }
                return Vector3.Distance(pTargetActor.pTransform.position, pPosition);
            }
        }
        public Vector3 pTargetMoveDirection
        {
            get
            {
                if (null == pTargetMove)
                {
                    return pTransform.forward;
                }
                return (pTargetMove.position - pPosition).normalized;
            }
        }
        public float pTargetMoveDistance
        {
            get
            {
                if (null == pTargetMove)
                {
                    return 0.0f;
                }
                return Vector3.Distance(pTargetMove.position, pPosition);
            }
        }
        public Vector3 pTargetActorPosition
        {
            get
            {
                return pTargetActor.pTransform.position;
            }
        }
        public Vector3 pTargetMovePosition
        {
            get
            {
                return pTargetMove.position;
            }
        }
        /// <summary>
        /// 현재 특공 정보
        /// </summary>
        public AttackInfo pSpecialAttackInfo
        {
            get
            {
                return m_specialAttackInfo;
            }
        }
        /// <summary>
        /// 특공에 들어가면 true
        /// </summary>
        public bool pIsSpecialAttacking
        {
            get
            {
                return (null != pSpecialAttackInfo) ? true : false;
            }
        }
        /// <summary>
        /// 소환 당한 후 첵에 대면 락온됩니다.
        /// </summary>
        public bool pLockOnTarget
        {
            get;
            set;
        }
        /// <summary>
        /// 현재 추적 포인트 위치
        /// </summary>
        public Vector3 pChasePoint
        {
            get;
            set;
        }

        public Vector3 pPosition
        {
            get
            {
                return pTransform.position;
            }
            set
            {
                pTransform.position = value;
            }
        }

        /// <summary>
        /// 소환된 몬스터 인덱스
        /// </summary>
        public int pAppearIndex
        {
            get;
            set;
        }
        /// <summary>
        /// 패트롤할 패트롤 그룹
        /// </summary>
        public int pPatrolGroupIndex
        {
            get;
            set;
        }
        public GameObject pModelData
        {
            get
            {
                return m_cModelData;
            }
            set
            {
                m_cModelData = value;
            }
        }
        public GameObject pFSMData
        {
            get
            {
                return m_cFSMData;
            }
            set
            {
                m_cFSMData = value;
            }
        }
        protected bool pIsSuperArmorBreak
        {
            get
            {
                if (pIsDie)
                {
                    return true;
                }

                if (pCurrentDamageInfo.m_cHit.m_BreakArmor)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 몬스터 테이블 아이디
        /// </summary>
        public int pIDGeneralTable
        {
            get
            {
                return m_idGeneralTable;
            }
            set
            {
                m_idGeneralTable = value;
                m_tableRow = CTableManager.instance.getMonsterGeneralTableRow(m_idGeneralTable);
                pShowName = m_tableRow.getName();
                pLevel = m_tableRow.getLevel();
                m_grade = (eAIGrade)m_tableRow.getGrade();
                if (true == m_tableRow.getShowTargetGuide())
                {
                    m_uiIndicator = BaseMonoSingleton<UIWorld>.instance.pHud.popupIndicatorMonster();
                }
            }
        }
        public CMonsterGeneralTableRow pGeneralTableRow
        {
            get
            {
                return m_tableRow;
            }
        }

        //////////////////////////////////////////////////////////////////////////
        //함수
        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 몬스터는 로딩후 보이게 합니다.
        /// </summary>
        protected override void Awake()
        {
            if (null == m_dataTable)
            {
                Debug.LogError(" m_dataTable is null ");
                return;
            }

            m_bAwake = true;

            pPhase = 0;
            pFaction = E_FACTION.E_Monster;

            base.Awake();

            if (null == m_cModelData)
            {
                GameObject temp = PreLoadManager.MakeGameObject(pDataTable.dataModel);
                temp.transform.position = pTransform.position;
                temp.transform.rotation = pTransform.rotation;
                m_cModelData = temp;

                //모델 크기 조정
                float scaleModelSize = pDataTable.scaleModelSize;
                Vector3 localPos = temp.transform.position;
                temp.transform.localScale = new Vector3(scaleModelSize, scaleModelSize, scaleModelSize);
                temp.transform.localPosition = localPos;
                temp.transform.parent = pTransform;
            }

            Animator animator = m_cModelData.GetComponent<Animator>();
            pAnimator = animator;

            //그림자 셰이더로 바꾸기.
            Renderer[] allRenderers = gameObject.GetComponentsInChildren<Renderer>();
            foreach (Renderer renderer in allRenderers)
            {
                Material[] materials = renderer.sharedMaterials;
                for (int i = 0; i < materials.Length; i++)
                {
                    if ("FS_ShadowMaterial" != materials[i].name)
                    {
                        if (null == materials[i].shader || string.IsNullOrEmpty(materials[i].shader.name))
                        {
                            materials[i].shader = Shader.Find("Rim Specular SelfIllumin");
                        }
                    }
                }
            }

            m_cModelData.SetActive(false);//모델은 기본 Hide
            //FSM
            if (null == m_cFSMData)
            {
                if (m_dataTable.dataFSM != null)
                {
                    m_cFSMData = PreLoadManager.MakeGameObject(m_dataTable.dataFSM);
                    m_cFSMData.transform.position = transform.position;
                    m_cFSMData.transform.rotation = transform.rotation;
                    m_cFSMData.transform.parent = transform;
                }
            }

            if (null != m_cFSMData)
            {
                m_cFSMData.SetActive(true);
            }
        }

        public void ExcuteAwake()
        {
            if (m_bAwake)
            {
                return;
            }
            Awake();
            if (m_dataTable != null)
            {
                m_dataTable.ExcuteAwake();
            }
        }

        /// <summary>
        /// 몬스터 초기화
        /// </summary>
        protected override void Init()
        {
            pManager = new ActionManager.IActionManager();
            pManager.Init(this);
            if (null == m_dataTable)
            {
                m_dataTable = GetComponent<AIDataTable>();
            }

            CharacterController controller = GetComponentInChildren<CharacterController>();

            //당연히 이곳은 모델 크기에 따른 조정 지점입니다.
            float scaleModelSize = pDataTable.scaleModelSize;
            
            //모델 크기별 CharacterController 조정 코드
            float height = controller.height;
            height *= scaleModelSize;
            controller.height = height;
            float radius = controller.radius;
            radius *= scaleModelSize;
            controller.radius = radius;
            Vector3 center = controller.center;
            center.y *= scaleModelSize;
            controller.center = center;
            pHeight = controller.height;

            pCharacterController = gameObject.GetComponentInChildren<CharacterController>();
            pTransform = pCharacterController.transform;
            pFaction = E_FACTION.E_Monster;
            pChasePoint = pTransform.position;
        }
        public override void ExcuteDestroy()
        {
            m_bAwake = false;

            //원래 색깔로 복귀
            ResetOriginRenderer();

            if (BaseMonoSingleton<UIWorld>.IsInstance())
            {
                BaseMonoSingleton<UIWorld>.instance.pHud.recycleIndicator(m_uiIndicator);
                m_uiIndicator = null;
                if (pGrade >= eAIGrade.Boss && AIWorld.instance)
                {
                    AIWorld.instance.pBossDiying = false;
                }
            }

            //대레이션용 인디케이터 회수
            if (null != m_uiIndicator)
            {
                BaseMonoSingleton<UIWorld>.instance.pHud.recycleIndicator(m_uiIndicator);
            }

            CharacterController controller = GetComponentInChildren<CharacterController>();

            //당연히 이곳은 모델 크기에 따른 조정 지점입니다.
            float scaleModelSize = pDataTable.scaleModelSize;

            //모델 크기별 CharacterController 조정 코드
            float height = controller.height;
            height *= 1.0f / scaleModelSize;
            controller.height = height;
            float radius = controller.radius;
            radius *= 1.0f / scaleModelSize;
            controller.radius = radius;
            Vector3 center = controller.center;
            center.y *= 1.0f / scaleModelSize;
            controller.center = center;
            pHeight = controller.height;

            ExcuteDestroyBase();

            PreLoadManager.ReturnGameObject(gameObject);
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (null != m_uiIndicator)
            {
                BaseMonoSingleton<UIWorld>.instance.pHud.recycleIndicator(m_uiIndicator);
            }
        }

        protected override void Update()
        {
            //일단 리턴
            if (null == pAnimator || null == pCharacterController)
            {
                return;
            }

            if (null == m_cEffectManager)
            {
                m_cEffectManager = gameObject.GetComponentInChildren<Render.CharacterEffectManager2>();
                if (null != m_cEffectManager)
                {
                    PreLoad();
                }
            }

            //캐릭터 컨트롤러가 꺼지면 아무도 제어할 수 없습니다. 충돌 막기 + 아무튼 이동막기
            if (false == pIsDie && false == pCharacterController.enabled)
            {
                pCharacterController.enabled = true;
            }

            onSpecialAttackUpdate();

            if (true == pLockOnTarget && false == pIsDie)
            {
                ActionManager.IAction action = pManager.GetCurrentAction();
                if ((null != action) && pDataTable.bLookAt == true)
                {
                    action.SetLookAtDir(pTargetMoveDirection);
                }
            }

            onUpdateHUD();
            base.Update();

            if (pIsPuppet && m_target == ActorManager.instance.GetMyPlayer())
            {
                Debug.Log("Wrong AI Puppet ");
            }
        }
        protected void LateUpdate()
        {
            base.LateUpdate();
        }

        /// <summary>
        /// 몬스터 HUD 갱신
        /// </summary>
        protected void onUpdateHUD()
        {
            if (pIsDie)
            {
                return;
            }

            bool bIsInHUD = BaseMonoSingleton<UIWorld>.instance.pHud.isInHUD(pPosition);

            if (null != m_uiHP)
            {
                Vector3 hpPos = pTransform.position;

                hpPos.y += pHeight * 1.0f;
                m_uiHP.transform.position = hpPos;
            }

            //indicator 업데이트
            if (null != m_uiIndicator)
            {
                if (bIsInHUD)
                {
                    m_uiIndicator.setData(pPosition);
                }

                if (bIsInHUD != m_uiIndicator.gameObject.activeSelf)
                {
                    m_uiIndicator.gameObject.SetActive(bIsInHUD);
                }
            }
        }

        /// <summary>
        /// 보스 HUD
        /// </summary>
        public void onUpdateTargetUI()
        {
            if (pGrade >= eAIGrade.Boss)
            {
                if (null != UITargetBoss.instance)
                {
                    UITargetBoss.instance.setActor(this);
                }

                if (null != UITarget.instance)
                {
                    UITarget.instance.setActor(null);
                }
            }
            else
            {
                if (null != UITargetBoss.instance)
                {
                    UITargetBoss.instance.setActor(null);
                }

                if (null != UITarget.instance)
                {
                    UITarget.instance.setActor(this);
                }
            }

            if (pCurrentHP <= 0)
            {
                if (null != UITargetBoss.instance)
                {
                    UITargetBoss.instance.setActor(null);
                }

                if (null != UITarget.instance)
                {
                    UITarget.instance.setActor(null);
                }
            }
        }
        
        protected void onDamagedUIUpdate(int i_damage, bool i_myPlayer, bool i_critical)
        {
            if (0 == i_damage)
            {
                return;
            }

            if (false == ActorManager.instance.pPlayerActorEnable)
            {
                return;
            }
            
            if (null == m_uiHP)
            {
                eTypeUIHP eType = (pGrade == eAIGrade.Boss) ? eTypeUIHP.BOSS : eTypeUIHP.NORMAL;
                m_uiHP = BaseMonoSingleton<UIWorld>.instance.pHud.setHP(eType, pCurrentHP, pMaxHP);
                m_uiHP.pName = Localizer.instance.findString(pShowName);
            }
            else
            {
                m_uiHP.setHP(pCurrentHP, pMaxHP);
                m_uiHP.pName = Localizer.instance.findString(pShowName);
            }

            Vector3 damagePos = pTransform.position;
            damagePos.y += pHeight * 0.5f;

            int damageMyPlayer = 0;
            int damageOther = 0;

            int upper = 0;
            int bottom = 1;

            if (i_damage - 30 > 0)
            {
                upper = i_damage / 2;
            }

            if (upper - 30 > 0)
            {
                bottom = upper - 30;
            }

            int ret = 0;
            ret = UnityEngine.Random.Range(bottom, upper);

            damageMyPlayer = i_damage - ret;
            damageOther = i_damage - damageMyPlayer;

            if (damageMyPlayer > damageOther)
            {
                //서버 랜덤값이 나의 데미지로 표시
                BaseMonoSingleton<UIWorld>.instance.pHud.setDamage(damageOther, new Vector3(damagePos.x + 0.1f, damagePos.y - 0.4f, damagePos.z), BaseMonoSingleton<UIWorld>.instance.getColor(eColorType.E_DAMAGE_VICTIM));
                //계산한 나의 데미지가 나의 데미지로 표시
                BaseMonoSingleton<UIWorld>.instance.pHud.setDamage(damageMyPlayer, damagePos, BaseMonoSingleton<UIWorld>.instance.getColor(eColorType.E_DAMAGE_VICTIM2));
            }
            else
            {
                //서버 랜덤값이 나의 데미지로 표시
                BaseMonoSingleton<UIWorld>.instance.pHud.setDamage(damageMyPlayer, new Vector3(damagePos.x + 0.1f, damagePos.y - 0.4f, damagePos.z), BaseMonoSingleton<UIWorld>.instance.getColor(eColorType.E_DAMAGE_VICTIM));
                //계산한 나의 데미지가 나의 데미지로 표시
                BaseMonoSingleton<UIWorld>.instance.pHud.setDamage(damageOther, damagePos, BaseMonoSingleton<UIWorld>.instance.getColor(eColorType.E_DAMAGE_VICTIM2));
            }

            if (true == i_critical)
            {
                BaseMonoSingleton<UIWorld>.instance.pHud.popupCritical(damagePos);
            }

            SetDamageColor();

            if (i_myPlayer && ActorManager.instance.GetMyPlayer().pLastDamagedActor == this)
            {
                onUpdateTargetUI();
            }
        }

        public bool setDamageOnNetwork(ushort idHarmar, int i_damage, bool i_critical)
        {
            if (pIsDie)
            {
                return true;
            }

            if (0 == i_damage)
            {
                return true;
            }

            pCurrentHP -= i_damage;
            pCurrentHP = Mathf.Max(0, pCurrentHP);
            m_damageProcessor.applyDamage(i_damage);

            bool myPlayer = (ActorManager.instance.GetMyPlayer().pTWGuid == idHarmar) ? true : false;
            onDamagedUIUpdate(i_damage, myPlayer, i_critical);

            return true;
        }

        // 몬스터 강제 Die 상태
        public void setDie()
        {
            BuffManager buffm = base.gameObject.GetComponent<BuffManager>();
            if (buffm != null)
            {
                buffm.Clear();
            }
            pIsDie = true;
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            
            onDie();
        }

        // 몬스터 강제 사라짐 (5/10 에 사라지는것이 서버에서 준비되면 수정필요)
        public void setDisappear()
        {
            if (pGrade >= eAIGrade.Boss)
            {
                Debug.Log("Boss Disappear " + Time.realtimeSinceStartup);
            }
            
            ExcuteDestroy();
        }
        //
        //AI hit는 외부에서 hit을 시키는 경우입니다. 내부에서 damage에 쓰고 있습니다.
        //
        public override void OnHit(IActor.Damage i_cDamage, IActor i_cTarget)
        {
            base.OnHit(i_cDamage, i_cTarget);

            //누가 나를 때렸는지 서버로 정보를 보냅니다.
            if (false == BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                int idSkill = 0;
                int idHit = i_cDamage.m_cHit.m_HItID;//칼날..
                int idAction = 0;
                if (null != pManager.GetCurrentAction())
                {
                    idAction = pManager.GetCurrentAction().m_cStock.pUniqueID;
                }
                if (i_cTarget == ActorManager.instance.GetMyPlayer())
                {
                    BaseMonoSingleton<NetworkManager>.instance.DoMonsterAttackReq(pTWGuid, idSkill, idAction, idHit);
                }
            }
        }
        /// <summary>
        /// 데미지 모션.
        /// </summary>
        /// <returns></returns>
        public bool onDamageMotion()
        {
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            if (null == m_playMaker)
            {
                return true;
            }

            pIsDie = AIHelper.isDie(this);
            if (pIsDie)
            {
                if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
                {
                    onDie();
                }
            }
            else
            {
                if (false == pCurrentDamageInfo.m_cHit.m_BreakArmor)
                {
                    float valueProb = 0.0f;

                    //특공중이면 플이어 공격으로 캔슬되면 큰일난다.
                    if (true == pIsSpecialAttacking || (pManager.GetCurrentAction() != null && pManager.GetCurrentAction().m_cStock.m_IsSuperArmor))
                    {
                        Debug.Log("DamageMotion Skip " + pShowName + " ( " + pIsSpecialAttacking + "," + (pManager.GetCurrentAction() != null && pManager.GetCurrentAction().m_cStock.m_IsSuperArmor) + " ) ");
                        if (pManager.GetCurrentAction() != null)
                        {
                            Debug.Log("Action name : " + pManager.GetCurrentAction().m_cStock.m_ActionID);
                        }
                        valueProb = 0.0f;
                    }
                    else
                    {
                        valueProb = pCurrentDamageInfo.m_cHit.m_ToActionChance / 1000.0f * (pGeneralTableRow.getShowDamagedProb() / 1000.0f);
                    }

                    if (false == S_SEED_SETTED)
                    {
                        Random.seed = (int)(Time.time * 1000);
                        S_SEED_SETTED = true;
                    }
                    int valueRandom = Random.Range(0, 1000);

                    if (valueRandom > (int)(valueProb * 1000.0f))
                    {
                        return false;
                    }
                }
            }
            
            if (false == pIsPuppet
                && false == pIsBuffState)
            {
                //진행중인 딜레이 이벤트 초기화
                m_playMaker.Fsm.ClearDelayedEvents();
                if (false == m_bPulling)
                {
                    GlobalSendEvent("DAMAGE");
                }
            }
            return true;
        }
        public override bool SetDamage(Damage i_stDamage)
        {
            pCurrentDamageInfo = i_stDamage;

            if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                // 테스트
                pCurrentHP -= pCurrentDamageInfo.m_nDamage * 100;
                pCurrentHP = Mathf.Max(0, pCurrentHP);
                onDamageMotion();
                onDamagedUIUpdate(pCurrentDamageInfo.m_nDamage, true, false);
            }
            else // 퍼핏이지만 아직 PUPPET 상태가 되지 않았을 때
            {
                if (false == pIsPuppet)
                {
                    onDamageMotion();
                }
            }

            OnDamageSound(i_stDamage);

            return true;
        }

        /// <summary>
        /// 사망 표현
        /// </summary>
        protected void onDie()
        {
            StopAllCoroutines();
            StartCoroutine(onCrtDie());
        }
        /// <summary>
        /// 특수 공격 끝
        /// </summary>
        public void endSpecial()
        {
            AttackInfoWithCondition specialAttackInfo = (AttackInfoWithCondition)pSpecialAttackInfo;
            if (specialAttackInfo.nextPhase)
            {
                pPhase += 1;
            }
            specialAttackInfo.condition.resetTime();
            m_specialAttackInfo = null;
        }
        /// <summary>
        /// 상태 초기화
        /// </summary>
        public void reset()
        {

            pTargetActor = null;
            pTargetMove = null;
            pPhase = 0;
        }
        /// <summary>
        /// 집으로
        /// </summary>
        public void comebackHome()
        {
            if (pIsDie)
            {
                return;
            }
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            if (null == m_playMaker)
            {
                Debug.LogError("if (null == m_playMaker) ", this);
            }
            GlobalSendEvent("COMEBACKHOME");
        }

        /// <summary>
        /// 맞을 때
        /// </summary>
        /// <param name="i_fsmDamage"></param>
        /// <returns></returns>
        public IEnumerator onCrtDamage(MFADamage i_fsmDamage)
        {
            pLockOnTarget = false;

            HitCheck cHitCheck = pCurrentDamageInfo.m_cHit.Clone();
            ActionManager.IAction actionDamage = null;
            string actionID = cHitCheck.m_ToAction;

            if (true == m_bPulling)
            {
                i_fsmDamage.sendEvent();
                yield break;
            }
            else if (false == m_bPulling && cHitCheck.m_Pull)
            {
                float fTime = Time.time;
                m_bPulling = true;
                actionID = "Damage_Pull_Ready";

                if (false == pManager.HasAction(actionID))
                {
                    m_bPulling = false;
                    i_fsmDamage.sendEvent();
                    yield break;
                }

                while (true)
                {
                    actionDamage = pManager.AddCurrentAction(actionID);

                    if (null != actionDamage)
                    {
                        actionDamage.SetLookAtDir((cHitCheck.m_HitterPos - pTransform.position).normalized);
                        actionDamage.m_cStock.m_IsLoop = true;
                        break;
                    }
                    else
                    {
                        yield return null;
                    }
                }

                while (true)
                {
                    if (0.0f <= actionDamage.pOneLoopLength)
                    {
                        break;
                    }
                    else
                    {
                        yield return null;
                    }
                }

                actionDamage.m_cStock.m_Stock = new ActionManager.IAction.Stock[1];
                ActionManager.IAction.Stock cStock = new ActionManager.IAction.Stock();
                cStock.m_fMoveAngle = 0.0f;
                cStock.m_fMoveDistance = actionDamage.pOneLoopLength * cHitCheck.m_PullVelocity;
                cStock.m_fMoveStartTime = 0.0f;
                cStock.m_fMoveEndTime = 1.0f;
                actionDamage.m_cStock.m_Stock[0] = cStock;

                while (true)
                {
                    float fDistance = Vector3.Distance(pTransform.position, cHitCheck.m_HitterPos);

                    if (2.0f >= fDistance || cHitCheck.m_PullTime <= Time.time - fTime)
                    {
                        break;
                    }

                    actionDamage.SetLookAtDir((cHitCheck.m_HitterPos - pTransform.position).normalized);
                    yield return null;
                }

                actionID = "Damage_Pull_Casting";
                if (Time.time < fTime + cHitCheck.m_PullTime
                    && pManager.HasAction(actionID))
                {
                    while (true)
                    {
                        actionDamage = pManager.AddCurrentAction(actionID);

                        if (null != actionDamage)
                        {
                            break;
                        }
                        else
                        {
                            yield return null;
                        }
                    }

                    float fRemainTime = (fTime + cHitCheck.m_PullTime) - Time.time;

                    if (fRemainTime > 0.0f)
                    {
                        yield return new WaitForSeconds(fRemainTime);
                    }
                }

                actionID = "Damage_Other_DownSide";

                if (pManager.HasAction(actionID))
                {
                    while (true)
                    {
                        actionDamage = pManager.AddCurrentAction(actionID);

                        if (null != actionDamage)
                        {
                            break;
                        }
                        else
                        {
                            yield return null;
                        }
                    }

                    while (true)
                    {
                        if (0.1f >= actionDamage.GetRemainTime())
                        {
                            break;
                        }
                        else
                        {
                            yield return null;
                        }
                    }
                }

                actionID = "Stand_Down";
                if (pManager.HasAction(actionID))
                {
                    while (true)
                    {
                        actionDamage = pManager.AddCurrentAction(actionID);

                        if (null != actionDamage)
                        {
                            break;
                        }
                        else
                        {
                            yield return null;
                        }
                    }
                }
            }
            else
            {
                //PullData가 없는 경우
                if (string.IsNullOrEmpty(actionID))
                {
                    i_fsmDamage.sendEvent();
                    m_bPulling = false;
                    yield break;
                }

                //이엑션이 없는 경우
                if (false == pManager.HasAction(actionID) && false == pManager.HasAction(actionID))
                {
                    Debug.LogWarning("NoAction " + actionID + ", " + gameObject);
                    i_fsmDamage.sendEvent();
                    m_bPulling = false;
                    yield break;
                }

                while (true)
                {
                    actionDamage = pManager.AddCurrentAction(actionID);

                    if (null != actionDamage)
                    {
                        if (cHitCheck.m_LookAtTarget)
                        {
                            actionDamage.SetLookAtDir((cHitCheck.m_HitterPos - pTransform.position).normalized);
                        }
                        break;
                    }
                    else
                    {
                        yield return null;
                    }
                }
            }

            m_bPulling = false;
            yield return null;

            //idle로 끝내면 상대방을 다른 AI가 공격할 수 있다. 또한 두방을 넘어가는 경우도 있다.
            while (false == pManager.IsIdle())
            {
                yield return null;
            }
            i_fsmDamage.sendEvent();
        }

        /// <summary>
        /// 버프 날라감 상태
        /// </summary>
        /// <param name="i_fsmStun"></param>
        /// <returns></returns>
        public IEnumerator onStun(MFAStun i_fsmStun)
        {
            if (false == pManager.HasAction(m_cBuffState.m_cFly.m_strAction))
            {
                i_fsmStun.sendEvent();
                Debug.LogWarning("no has stun action " + gameObject);
                yield break;
            }

            pManager.SetIdle(true);
            pLockOnTarget = false;

            while (true)
            {
                ActionManager.IAction action = pManager.AddCurrentAction(m_cBuffState.m_cFly.m_strAction);

                if (null != action)
                {
                    if (action.m_cStock.m_ActionID == m_cBuffState.m_cFly.m_strAction)
                    { 
                        break;
                    }
                }
                yield return null;
            }
            
            while (false == pManager.IsIdle())
            {
                yield return null;
            }
            i_fsmStun.sendEvent();
        }

        /// <summary>
        /// 어그로 행동
        /// </summary>
        /// <param name="i_fsmAttack"></param>
        /// <returns></returns>
        public IEnumerator onCrtAggro(MFAAttack i_fsmAttack)
        {
            string actionID = i_fsmAttack.attackActionID;
            ActionManager.IAction actionAttack = null;

            while (true)
            {
                actionAttack = pManager.AddCurrentAction(actionID);
                yield return null;

                if (null != actionAttack)
                {
                    break;
                }
            }

            while (true)
            {
                if (pManager.IsIdle())
                {
                    break;
                }
                yield return null;
            }

            AggroType type = AggroType.eAggroDown;

            if (actionID.Contains("Down"))
            {
                type = AggroType.eAggroDown;
            }
            else if (actionID.Contains("Far"))
            {
                type = AggroType.eAggroFar;
            }

            BaseMonoSingleton<NetworkManager>.instance.DoMonsterTagetSelectReq(pTWGuid, type);

            i_fsmAttack.sendEvent();
        }

        public IEnumerator onCrtSummon(MFAAttack i_fsmAttack)
        {
            string actionID = i_fsmAttack.attackActionID;
            ActionManager.IAction actionAttack = null;

            while (true)
            {
                actionAttack = pManager.AddCurrentAction(actionID);
                yield return null;

                if (null != actionAttack)
                {
                    break;
                }
            }

            while (true)
            {
                if (pManager.IsIdle())
                {
                    break;
                }
                yield return null;
            }

            int idSpawner = 0;
            pGeneralTableRow.getDataByKey(actionID, out idSpawner);

            if (0 != idSpawner)
            {
                idSpawner = Spawner.caleID(idSpawner);
                BaseMonoSingleton<NetworkManager>.instance.DoActiveSpawnerReq(idSpawner);
            }
            i_fsmAttack.sendEvent();
        }

        /// <summary>
        /// 공격 행동
        /// </summary>
        /// <param name="i_fsmAttack"></param>
        /// <returns></returns>
        public IEnumerator onCrtAttack(MFAAttack i_fsmAttack)
        {
            string actionID = i_fsmAttack.attackActionID;
            ActionManager.IAction actionAttack = null;

            while (true)
            {
                actionAttack = pManager.AddCurrentAction(actionID);
                yield return null;

                if (null != actionAttack)
                {
                    break;
                }
            }
            pLockOnTarget = false;
            yield return null;
            while (true)
            {
                if (pManager.IsIdle())
                {
                    break;
                }
                yield return null;
            }

            yield return null;
#if UNITY_EDITOR
            if (!isActiveAndEnabled)
            {
                yield break;
            }
#endif

            i_fsmAttack.sendEvent();

            pLockOnTarget = true;
        }
        /// <summary>
        /// 기술 선언 후 사거리 중첩, 기술 시전, 기술 사용 순으로 처리한다.
        /// </summary>
        /// <param name="i_fsmAttack"></param>
        /// <returns></returns>
        public IEnumerator onCrtAttackCasting(MFAAttack i_fsmAttack)
        {
            string readyActionID = i_fsmAttack.attackActionID;
            string[] splits = readyActionID.Split(("_").ToCharArray());
            string castingActionID = splits[0] + "_Casting";
            string endActionID = splits[0] + "_Attack";
            ActionManager.IAction cReadyAction = null;

            while (true)
            {
                cReadyAction = pManager.AddCurrentAction(readyActionID);
                yield return null;

                if (null != cReadyAction)
                {
                    break;
                }
            }

            while (true)
            {
                if (cReadyAction.GetRemainTime() <= Time.deltaTime)
                {
                    break;
                }
                yield return null;
            }

            pLockOnTarget = false;

            while (true)
            {
                ActionManager.IAction cCastingAction = pManager.AddCurrentAction(castingActionID); ;
                if (null != cCastingAction)
                {
                    break;
                }
                yield return null;
            }


            float passTime = 0.0f;
            while (true)
            {
                if (pCharacterController.radius + 1.0f > pTargetActorDistance)
                {
                    break;
                }

                if (1.5f < passTime)
                {
                    break;
                }

                passTime += Time.deltaTime;
                yield return null;
            }

            while (true)
            {
                ActionManager.IAction cEndAction = pManager.AddCurrentAction(endActionID); ;
                if (null != cEndAction)
                {
                    break;
                }
                yield return null;
            }

            while (true)
            {
                if (pManager.IsIdle())
                {
                    break;
                }
                yield return null;
            }
#if UNITY_EDITOR
            if (!isActiveAndEnabled)
            {
                yield break;
            }
#endif
            pLockOnTarget = true;
            i_fsmAttack.sendEvent();

        }
        /// <summary>
        /// 특수 공격 조건을 체크합니다.
        /// </summary>
        protected void onSpecialAttackUpdate()
        {
            if (null != pSpecialAttackInfo)
            {
                return;
            }
            AIPhase currentPhase = pDataTable.phase[pPhase];

            AttackInfoWithCondition[] array = currentPhase.special;
            if (null != array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    AttackInfoWithCondition info = array[i];

                    if (false == info.bUse)
                    {
                        continue;
                    }

                    info.condition.update();

                    float value = 1.0f;
                    switch (info.condition.targetType)
                    {
                        case AIBehaviourCondition.eTarget.Target:
                            value = AIHelper.getRatioHP(pTargetActor);
                            break;
                        case AIBehaviourCondition.eTarget.Self:
                            value = AIHelper.getRatioHP(this);
                            break;
                    }

                    if (info.condition.conditionCheck(value))
                    {
                        if (false == pIsDie)
                        {
                            m_specialAttackInfo = info;
                            pManager.ClearAllAction();
                            GlobalSendEvent("SPECIAL");
                        }
                        break;
                    }
                }
            }
        }

        //FSM에서 SendMessage 체크용 기즈모
        /// <summary>
        /// 기즈모 체크
        /// </summary>
        protected override void OnDrawGizmos()
        {
            base.OnDrawGizmos();
            if (false == m_debug)
            {
                return;
            }
            if (null == pDataTable)
            {
                return;
            }
            if (0 >= pDataTable.phase.Length)
            {
                return;
            }
            AIPhase currentPhase = pDataTable.phase[pPhase];
            if (currentPhase.melee.bUse)
            {
                Util.DrawGizmoCircle(pTransform.position, currentPhase.melee.distanceMin, Color.yellow);
                Util.DrawGizmoCircle(pTransform.position, currentPhase.melee.distanceMax, Color.yellow);
                Util.DrawGizmoCircle(pTransform.position, currentPhase.melee.distanceApproach, Color.yellow);
            }
            if (currentPhase.range.bUse)
            {
                Util.DrawGizmoCircle(pTransform.position, currentPhase.range.distanceMin, Color.cyan);
                Util.DrawGizmoCircle(pTransform.position, currentPhase.range.distanceMax, Color.cyan);
                Util.DrawGizmoCircle(pTransform.position, currentPhase.range.distanceApproach, Color.cyan);
            }

            float fDistanceDetect = pGeneralTableRow.getDistanceDetect();
            float fDistanceChase = pGeneralTableRow.getDistanceChase();

            Util.DrawGizmoCircle(pTransform.position, fDistanceDetect, Color.red);
            Util.DrawGizmoCircle(pChasePoint, fDistanceChase, Color.green);

            if (null != pTargetActor)
            {
                Gizmos.color = Color.red;
                Gizmos.DrawSphere(pTargetActor.pTransform.position, 0.5f);
            }

            if (null != pTargetMove)
            {
                Gizmos.color = Color.blue;
                Gizmos.DrawSphere(pTargetMove.position, 0.5f);
            }

            Gizmos.color = Color.red;
            m_raycastL.DebugDrawGizmos();

            m_raycastR.DebugDrawGizmos();
        }

        //AI 이동용 레이캐스트
        /// <summary>
        /// 레이 검사
        /// </summary>
        /// <param name="i_target"></param>
        /// <param name="factor"></param>
        /// <returns></returns>
        public bool rayCastMap(Vector3 i_target, float factor)
        {
            float add = 0.5f;
            float width = pCharacterController.radius * factor;
            i_target.y += add;
            Vector3 ori = pPosition;
            ori.y += add;
            Vector3 dir = i_target - ori;
            dir = dir.normalized;
            Vector3 middle = Vector3.Cross(dir, Vector3.up);
            Vector3 oriR = ori + (middle * width);
            Vector3 oriL = ori - (middle * width);
            bool resultR = m_raycastR.rayCastMap(oriR, i_target);
            bool resultL = m_raycastL.rayCastMap(oriL, i_target);

            if (false == resultR && false == resultL)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 등장 모션
        /// </summary>
        /// <param name="i_fsmSpawn"></param>
        /// <returns></returns>
        public IEnumerator onCrtAppear(MFASpawn i_fsmSpawn)
        {
            if (m_grade >= eAIGrade.Boss)
            {
                //임시 무적
                gameObject.layer = Util.GetLayer("Invincible");
            }
            if (null != pEffectManager)
            {
                pEffectManager.OnStartState("Appear", pAnimator.transform);
            }
            while (true)
            {
                AnimatorStateInfo cCurrentInfo = pAnimator.GetCurrentAnimatorStateInfo(0);
                if (cCurrentInfo.nameHash == s_nActionIdle)
                {
                    break;
                }

                yield return null;
            }

            if (m_grade >= eAIGrade.Boss)
            {
                //임시 무적
                gameObject.layer = IActor.GetLayer(IActor.E_FACTION.E_Monster);
            }

            if (pGrade >= eAIGrade.Boss)
            {
                // 웨이브 시작 지점에 분노 메시지, 효과가 있으면 사용하자
                while (true)
                {
                    ActionManager.IAction cEndAction = pManager.AddCurrentAction("Rage");
                    yield return null;

                    if (null != cEndAction)
                    {
                        string monsterString = Localizer.instance.findString(pGeneralTableRow.getName());
                        PopupMessage.message(monsterString);
                        break;
                    }
                }

                while (true)
                {
                    if (pManager.IsIdle())
                    {
                        break;
                    }
                    yield return null;
                }

            }

            i_fsmSpawn.sendEvent();
            m_isReady = true;
        }
        /// <summary>
        /// 죽음 모션
        /// </summary>
        /// <returns></returns>
        public IEnumerator onCrtDie()
        {
            pCharacterController.enabled = false;
            if (pGrade >= eAIGrade.Boss)
            {
                pManager.Finish();
                while (true)
                {
                    if (pManager.IsIdle())
                    {
                        break;
                    }
                    yield return null;
                }
                Debug.Log("BossDie " + Time.realtimeSinceStartup);
                AIWorld.instance.pBossDiying = true;
                // 5/9 보스 죽었을때 AI의 이팩트 처리는 보스 PlayMaker에서 사용 에니매이션Eeffect처럼 처리..

                //액션추가
                ActionManager.IAction actionDie = null;
                while (true)
                {
                    actionDie = pManager.AddCurrentAction("Die", true);
                    if (null != actionDie)
                    {
                        break;
                    }
                    yield return null;
                }
                Debug.Log("Start Slow Motion " + Time.realtimeSinceStartup);
                //슬로우모션
                Time.timeScale = 0.03f;
                yield return new WaitForSeconds(0.1f);
                Time.timeScale = 1.0f;
                Debug.Log("End Slow Motion " + Time.realtimeSinceStartup);
                yield return new WaitForSeconds(3.0f);
                // 3초동안 몬스터 이팩트 사용 및 UI 뿌려줌
                onDestroyOnLocal();
                AIWorld.instance.pBossDiying = false;
            }
            else
            {
                SetEnableAction(false);
                if (null != pEffectManager)
                {
                    pEffectManager.OnStartState("Die", pAnimator.transform);
                }
                if (null != m_cModelData)
                {
                    m_cModelData.SetActive(false);
                }
                yield return new WaitForSeconds(1.0f);
                onDestroyOnLocal();
            }
        }

        /// <summary>
        /// 오프라인 모드에서  Destroy로 AI를 없앱니다.
        /// </summary>
        protected void onDestroyOnLocal()
        {
            if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                ExcuteDestroy();
            }
        }

        public void SetAction(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)
        {
            if (pIsDie)
            {
                return;
            }

            Player.Manager.Other puppet = this.pManager as Player.Manager.Other;
            if (puppet == null)
            {
                return;
            }

            puppet.SetAction(i_nActionID, i_fCurDir, i_v3Position, i_lServerTime);
        }

        public void SetPosition(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)
        {
            Player.Manager.Other puppet = this.pManager as Player.Manager.Other;
            if (puppet == null)
            {
                return;
            }

            puppet.SetPosition(i_nActionID, i_fCurDir, i_v3Position, i_lServerTime);
        }

        public void onStartFear()
        {
            Debug.Log("onStartFear");
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            if (null == m_playMaker)
            {
                Debug.LogError("if (null == m_playMaker) ", this);
            }

            GlobalSendEvent("FEAR");
            m_isFear = true;
        }
        public void onEndFear()
        {
            m_isFear = false;
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            if (null == m_playMaker)
            {
                Debug.LogError("if (null == m_playMaker) ", this);
            }

            GlobalSendEvent("BATTLE");
        }

        public override void StartBuff(int i_nBuffID, float i_fDuration)
        {
            BuffManager.BuffState cState = UpdateStartBuff(i_nBuffID, i_fDuration);
            if (m_cBuffState.m_nBuff != cState.m_nBuff)
            {
                m_cBuffState.ValueCopy(cState);
                onStartBuffState();
            }
        }

        public override void EndBuff(int i_nBuffID)
        {
            BuffManager.BuffState cState = UpdateEndBuff(i_nBuffID);
            if (m_cBuffState.m_nBuff != cState.m_nBuff)
            {
                onEndBuffState();
                m_cBuffState.ValueCopy(cState);
            }
        }

        /// <summary>
        /// 현재 버프 카테고리 확인해서 각 카테고리별로 처리
        /// </summary>
        protected void onStartBuffState()
        {
            if (0 == m_cBuffState.m_nBuff)
            {
                return;
            }
            
            switch (m_cBuffState.m_cFly.m_eCategory)
            {
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_STUN:
                    {
                        onStartStun();
                        break;
                    }
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_FEAR:
                    {
                        onStartFear();
                        break;
                    }
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_STUCK:
                    {
                        onStartStun();
                        break;
                    }
            }
        }
        /// <summary>
        /// 현재 버프 카테고리 확인해서 각 카테고리별로 처리
        /// </summary>
        protected void onEndBuffState()
        {
            if (0 == m_cBuffState.m_nBuff)
            {
                return;
            }

            switch (m_cBuffState.m_cFly.m_eCategory)
            {
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_STUN:
                    {
                        onEndStun();
                        break;
                    }
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_FEAR:
                    {
                        onEndFear();
                        break;
                    }
                case BuffDictionary.BuffFlyweight.E_CATEGORY.E_STUCK:
                    {
                        onEndStun();
                        break;
                    }
            }
        }

        public void onStartStun()
        {
            if (null == m_playMaker)
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }
            if (null == m_playMaker)
            {
                return;
            }

            pIsDie = AIHelper.isDie(this);
            if (pIsDie && BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                onDie();
            }

            m_playMaker.Fsm.ClearDelayedEvents();
            m_isStun = true;

            GlobalSendEvent("STUN");
        }

        /// <summary>
        /// 버프 종료시
        /// </summary>
        public void onEndStun()
        {
            pManager.Finish();
            m_isStun = false; //여기서 꺼야 제대로 이벤트가 날라감.. -_-;;
            GlobalSendEvent("BATTLE");
        }

        /// <summary>
        /// DB에서 설정하고 수정을 위해 여기로 옮김.
        /// </summary>
        /// <param name="i_strEvent"></param>
        public void GlobalSendEvent(string i_strEvent)
        {
            if (null == m_playMaker)
            {
                return;//오프라인 상태에서 무지개 STUN 체크시 null exception(평상시에는 체크를 안함?)
            }

            //스턴시 FEAR를 체크하지 않도록 수정.
            if (i_strEvent == "STUN" || i_strEvent == "FEAR")
            {

            }
            else
            {
                if (m_isStun || m_isFear)
                {
                    return;
                }
            }
            
            m_playMaker.SendEvent(i_strEvent);
        }

        /// <summary>
        /// 자식클래스가 Awake를 스킵하고 덮어씌운 경우 IActor.Awake를 불러준다.
        /// </summary>
        protected void IActorAwake()
        {
            base.Awake();
        }

        protected void PreLoad()
        {
            if (null != m_cPreLoadEffect)
            {
                Destroy(m_cPreLoadEffect.gameObject);
                m_cPreLoadEffect = null;
            }

            GameObject loader = new GameObject("PreLoadEffect");
            m_cPreLoadEffect = loader.AddComponent<PreLoading>();
            m_cPreLoadEffect.PreLoadEffect(gameObject);
            m_cPreLoadEffect.Excute();
        }
    }
}
