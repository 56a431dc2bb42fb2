using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.Actor;

namespace Zenvavan.Render
{
    /// <summary>
    /// EffectManager에서 EffectElement에 기입한 정보로 각각의 Effect를 실행하는 클래스
    /// Player수만큼 존재한다.
    /// </summary>
    public class EffectPlayer2 : MonoBehaviour
    {
        /// <summary>
        /// 효과음 폴더가 각각 나뉘어있음.
        /// 로딩 편하기 위해 효과음만의 "base 경로"를 상수로 정의해 클래스 내부 지정해줌.
        /// </summary>
        public const string c_SoundDir = "assets/work/resource/sound/resource";

        public CharacterEffectManager2.EffectElement m_cElement; ///<<-- EffectElement에서 설정된 옵션들이 받아짐.

        public GameObject m_cEffect; ///<<----파티클이나 메시(본붙여진) 받아짐

        public Transform m_trBoneEmitter; ///<<-이펙트 붙이는 본이 있으면 본위치, 없으면 루트 에서 이펙트 position 에 배치할 본위치
        public Transform m_trBoneEmitterSub;
        public Transform m_trRootEmitter; ///<<--최초 '붙여질 오브젝트'가 받는 트랜스폼.

        private CharacterEffectManager2.OnDestroyCallBack m_deleOnDestroy;

        private AudioSource m_cAudioSource;

        private float m_fCreateDelay; ///<<--이펙트를 뿌려줄 딜레이
        private float m_fLiveTime; ///<<---이펙트가 살아 있을 시간.  오디오 클립의 시간이 더 길면, 그시간으로 대체.

        private bool m_bCreate = false;   ///<<---true 일시 실제 파티클및 소리 출력 실행.

        private float m_fPlaySpeed = 1.0f; // 공격 애니메이션 플레이 속도 연동

        private Animation[] m_aAnimation;

        private bool m_bTryPlaySound;

        public AsyncAsset m_cAudioClip;

        private bool m_bForceDestroy = false;   //! 게임이 종료될때 강제 제거when client quit

        private IActor m_cTargetActor = null;

        #region [CREATE_EFFECT]
        public static EffectPlayer2 Create(CharacterEffectManager2.EffectElement i_cElement, Transform i_trEmitter, float i_fCreateDelay, float i_fLiveTime, CharacterEffectManager2.OnDestroyCallBack i_deleOnDestroy)
        {
            // An element with no prefab and no sound has nothing to play, so nothing is taken from
            // the pool.
            if (i_cElement.m_cPrefab == null
                && string.IsNullOrEmpty(i_cElement.m_strAudioClipPath))
            {
                Debug.LogWarning("Effect is Empty " + i_cElement.m_strName);
                return null;
            }

            GameObject cObject = EffectPool.instance.GetEffect(i_cElement);

            EffectPlayer2 cInstance = cObject.GetComponent<EffectPlayer2>();

            cInstance.m_cElement = i_cElement;
            // DestroyPlayer left the flag set when the player went back to the pool.
            cInstance.m_bForceDestroy = false;

            cInstance.name = i_cElement.m_strName; ///<<----create된 오브젝트의 이름을 바꿔줌.

            cInstance.m_trRootEmitter = i_trEmitter; ////<<--최초 '붙여질 오브젝트'가 가지고 있는 transform .

            // Bones are searched from the emitter's parent, so bones on the whole character can be
            // found. If the search fails, the player is returned to the pool and null is given
            // back.
            if (cInstance.m_cElement.m_strBone.Length > 0)
            {
                Transform trBoneEmitter = Util.SearchBone(cInstance.m_trRootEmitter.parent, cInstance.m_cElement.m_strBone);
                // 최상단 parent object 부터 본 체크하도록..
                if (trBoneEmitter == null)
                {
                    Debug.LogWarning("Effect " + cInstance.m_cElement.m_strName + "Bone Search Failed " + cInstance.m_cElement.m_strBone);
                    cInstance.DestroyPlayer();
                    return null;
                }

                cInstance.m_trBoneEmitter = trBoneEmitter;
            }
            if (cInstance.m_cElement.m_strBoneSub.Length > 0)
            {
                Transform trBoneEmitter = Util.SearchBone(cInstance.m_trRootEmitter.parent, cInstance.m_cElement.m_strBoneSub);
                // 최상단 parent object 부터 본 체크하도록..
                if (trBoneEmitter == null)
                {
                    Debug.LogWarning("Effect " + cInstance.m_cElement.m_strName + "Bone Search Failed " + cInstance.m_cElement.m_strBoneSub);
                    cInstance.DestroyPlayer();
                    return null;
                }

                cInstance.m_trBoneEmitterSub = trBoneEmitter;
            }

            if (string.IsNullOrEmpty(i_cElement.m_strAudioClipPath) == false)
            {
                cInstance.m_cAudioClip = AssetLoader2.instance.AsyncLoadAsset(c_SoundDir + "/" + i_cElement.m_strAudioClipPath + ".wav", cInstance.OnSoundLoaded);
                //! 사운드는 ReferenceCount
                // AsyncLoadAsset을 사용해서 이미 레퍼런스 카운트가 1 올랐으므로 한번 내려야 한다.
                AssetLoader2.instance.ReleaseAsset(cInstance.m_cAudioClip.pPath);
            }

            cInstance.StartEffect(i_fCreateDelay, i_fLiveTime, i_deleOnDestroy);

            return cInstance;
        }
        #endregion

        // 사운드 로딩이 실패해도.
        public void OnSoundLoaded(AsyncAsset i_cAsset)
        {
            try
            {
                // 강제 제거시 종료.
                if (m_bForceDestroy)    { return; }

                // 인게임 종료시 종료
                if (null == this.gameObject || null == i_cAsset || null == m_cElement)  { return; }

                // The sound is played here only after Create has run without a loaded clip and set
                // m_bTryPlaySound. A load that finishes earlier is played later by Create.
                if (m_bTryPlaySound == false)   { return;   }
                if (i_cAsset.pObject == null)   { return;   }

                AudioClip cAudioClip = i_cAsset.pObject as AudioClip;
                if (null == cAudioClip) { return; }

                if (null == m_cAudioSource)
                {
                    m_cAudioSource = gameObject.AddComponent<AudioSource>();
                    m_cAudioSource.playOnAwake = false;
                }

                // A sound that is already playing is not restarted when a load callback comes
                // again.
                if (m_cAudioSource.isPlaying)   {   return; }

                m_cAudioSource.rolloffMode = AudioRolloffMode.Linear;
                m_cAudioSource.minDistance = m_cElement.m_fMinDistance;
                m_cAudioSource.maxDistance = m_cElement.m_fMaxDistance;

                if (m_cAudioSource.clip != cAudioClip)  {  m_cAudioSource.clip = cAudioClip; }

                m_cAudioSource.time = 0.0f;
                m_cAudioSource.Play();

                // If the clip is longer than the effect, the effect stays alive until the clip
                // ends.
                if (m_fLiveTime < cAudioClip.length)    {  m_fLiveTime = cAudioClip.length; }

                // A negative delay means the effect started late, so the sound skips ahead by that
                // much. For example, a delay of -0.3 starts the clip at 0.3 seconds.
                if (m_fCreateDelay < 0.0f)  {   //! delay를 즉시 재생으로 변경(즉시 구간 시간부터 사운드 스타트)
                    m_cAudioSource.time += -m_fCreateDelay;
                }
            }
            catch (System.Exception ex)
            {
                Debug.LogError("OnSoundLoaded " );
                Debug.LogError(ex.Message);
            }
        }

        public void SetCuttingTime(float i_fCutTime)
        {
            // 게임 인스턴스 생성시 체크
            if(null == m_cAudioSource)  return;

            // Cutting time brings the effect start forward, and a playing sound skips ahead by the
            // same amount.
            m_fCreateDelay -= i_fCutTime;
            if (null != m_cAudioSource && m_cAudioSource.isPlaying)
            {
                m_cAudioSource.time = m_cAudioSource.time + i_fCutTime; 
            }
        }

        public void StartEffect(float i_fCreateDelay, float i_fLiveTime, CharacterEffectManager2.OnDestroyCallBack i_deleOnDestroy)
        {
            Transform trTarget = m_trBoneEmitter != null ? m_trBoneEmitter : m_trRootEmitter;

            this.transform.position = trTarget.position + m_cElement.m_v3Offset;
            // Scale uses the root's world scale so that the effect fits a scaled character.
            this.transform.localScale = Vector3.Scale(m_cElement.m_v3Scale, m_trRootEmitter.lossyScale);
            this.transform.rotation = m_trRootEmitter.rotation;

            m_deleOnDestroy = new CharacterEffectManager2.OnDestroyCallBack(i_deleOnDestroy);

            m_fCreateDelay = i_fCreateDelay;
            m_fLiveTime = i_fLiveTime;

            // 이미 지나간 딜레이만큼 살아있을 시간을 줄인다.
            if (m_fCreateDelay < 0.0f)
            {
                // Live time is cut by the delay that has already passed. For example, a delay of
                // -0.2 with a live time of 1.0 leaves 0.8.
                m_fLiveTime += m_fCreateDelay;
            }
        }

        private void Update()
        {
            bool isSpeedChanged = false;
            if (null != m_cTargetActor)
            {
                // This is only true when the speed drops, because the difference is signed. A rise
                // in speed still updates m_fPlaySpeed but does not push the new speed to
                // animations or pitch.
                if ((m_fPlaySpeed - m_cTargetActor.pActionSpeed) > float.Epsilon)
                {
                    isSpeedChanged = true;
                }
                m_fPlaySpeed = m_cTargetActor.pActionSpeed;
            }

            // The delay and the live time run at the action speed, so at speed 2 a delay of 0.5
            // ends after 0.25 real seconds.
            m_fCreateDelay -= Time.deltaTime * m_fPlaySpeed;

            if (m_fCreateDelay > 0.0f)
            {
                return;
            }

            // Create runs only once per use of the player. ExcuteDestroy resets the flag when the
            // player goes back to the pool.
            if (m_bCreate == false)
            {
                Create();
                m_bCreate = true;
            }

            // set time 하는 방법은 사운드 중첩시 이펙트에 k.o을 시킨다.
            m_fLiveTime -= Time.deltaTime * m_fPlaySpeed;
            // The effect is destroyed only once it has been created, because the live time does
            // not count down during the delay.
            if (m_fLiveTime < 0.0f)
            {
                DestroyPlayer();
                return;
            }

            // Without a target actor, the speed stays at 1 and animations and pitch are never
            // changed.
            if(null == m_cTargetActor)  return;
            
            // 실행중에 플레이 속도가 변경된 경우 애니메이션 속도 변경
            if (isSpeedChanged && null != m_aAnimation)
            {
                foreach (Animation cAni in m_aAnimation)
                {
                    if (null == cAni)
                    {
                        continue;
                    }

                    foreach (AnimationState cAnimationState in cAni)
                    {
                        cAnimationState.speed = m_fPlaySpeed;
                    }
                }
            }
            if (isSpeedChanged && null != m_cAudioSource)
            {
                m_cAudioSource.pitch = m_fPlaySpeed;

            }
        }

        private void LateUpdate()
        {
            // Tracking the root position takes priority over tracking the bone position, and the
            // same holds for rotation.
            if (m_cElement.m_bTrackingPos == true)
            {
                UpdateTrackingPosition();
            }
            else if (m_cElement.m_bTrackingBonePos == true)
            {
                UpdateTrackingBonePosition();
            }

            if (m_cElement.m_bTrackingRot == true)
            {
                UpdateTrackingRotation();
            }
            else if (m_cElement.m_bTrackingBoneRot == true)
            {
                UpdateTrackinBoneRotation();
            }
        }

        /// <summary>
        /// 오브젝트가 없으면 사운드만 생성.
        /// </summary>
        public void Create()
        {
            //! 트랙킹 본을 사용할 경우 본 포지셔닝 오프셋을 적용.
            Transform trTarget = m_trBoneEmitter != null ? m_trBoneEmitter : m_trRootEmitter;

            if (m_cElement.m_cPrefab != null)
            {
                m_cEffect = PreLoadManager.MakeGameObject(m_cElement.m_cPrefab);
                if (null != m_cEffect && null != trTarget)
                {
                    // This resets the position to the bare target. The offset is added again
                    // below, this time rotated by the root.
                    this.transform.position = trTarget.position;

                    this.transform.localScale = Vector3.Scale(m_cElement.m_v3Scale, trTarget.localScale);

                    this.transform.rotation = m_trRootEmitter.rotation;

                    if (m_trBoneEmitter != null)
                    {
                        var beam = m_cEffect.GetComponent<Beam>();
                        if (null != beam)
                        {
                            beam.SetBoneEmitter(m_trBoneEmitter);
                        }
                    }
                    if (m_trBoneEmitterSub != null)
                    {
                        var beam = m_cEffect.GetComponent<Beam>();
                        if (null != beam)
                        {
                            beam.SetSubBoneEmitter(m_trBoneEmitterSub);
                        }
                    }
                }
            }

            // 사운드를 로딩했어도. 오브젝트가 null일 수 있기때문에 체크
            if (string.IsNullOrEmpty(m_cElement.m_strAudioClipPath) == false)
            {
                // A sound-only effect needs an empty GameObject so that the parenting and
                // activation steps below have an object to work on.
                if (m_cEffect == null)
                {
                    // 파티클이 없이 사운드만 재생
                    m_cEffect = new GameObject();
                }

                // If the clip is not loaded yet, playback is left to OnSoundLoaded.
                if (m_cAudioClip != null && m_cAudioClip.pIsLoaded == true)
                {
                    AudioClip cAudioClip = m_cAudioClip.pObject as AudioClip;

                    if (m_cAudioSource == null)
                    {
                        m_cAudioSource = gameObject.AddComponent<AudioSource>();
                        m_cAudioSource.playOnAwake = false;
                    }

                    m_cAudioSource.rolloffMode = AudioRolloffMode.Linear;
                    m_cAudioSource.minDistance = m_cElement.m_fMinDistance;
                    m_cAudioSource.maxDistance = m_cElement.m_fMaxDistance;

                    if (m_cAudioSource.clip != cAudioClip)
                    {
                        m_cAudioSource.clip = cAudioClip;
                    }

                    if (m_fLiveTime < cAudioClip.length)
                    {
                        m_fLiveTime = cAudioClip.length;
                    }

                    m_cAudioSource.time = 0.0f;
                    m_cAudioSource.Play();

                    if (m_fCreateDelay < 0.0f)
                    {
                        //! delay를 즉시 재생으로 변경
                        m_cAudioSource.time += -m_fCreateDelay;
                    }
                }
                else
                {
                    //! 오브젝트를 생성할때 방에 뛰어 들어온 경우 AudioSource를 생성하지 않고 초기화 단계이므로,
                    //! 오디오 로딩 완료시 이펙트가 실행중일 경우 오디오를 재생하도록 한다.
                    //! 단 로딩에 대한것이 끝났으면 AudioSource가 여부에답은 사운드항상 클립 유무만 여부만 바꾼다.
                    m_bTryPlaySound = true;
                }
            }

            if (m_trRootEmitter != null)
            {
                // 오브젝트가 가진 위치를 설정해준다.
                this.transform.position += m_trRootEmitter.rotation * m_cElement.m_v3Offset;
            }
            m_cEffect.transform.position = this.transform.position;
            // The rotation is multiplied onto the effect's own rotation, so the prefab's rotation
            // is kept.
            m_cEffect.transform.rotation *= this.transform.rotation;

            // 이펙트가 On/Off하며 Scale이 0으로 떨어지는 경우를 막기 위해 trRootEmitter가 empty인 경우는
            // 현재 크기를 유지하도록 한다.
            if (null != m_trRootEmitter)
            {
                m_cEffect.transform.localScale = Vector3.Scale(m_trRootEmitter.localScale, m_cElement.m_v3Scale);
            }

            // The effect is parented only after its world position and rotation are set, so those
            // values stay in world space.
            m_cEffect.transform.parent = this.transform; ///<<--이 EffectPlayer 이펙트의 자식으로 붙임.
            m_cEffect.SetActive(true);  //! 캐싱된 경우 On/Off에 대한 처리를 한다.

            // animation
            PlayAnimation();
        }

        public void DestroyPlayer()
        {
            // The callback runs before the object goes back to the pool, while m_cElement is still
            // set.
            if (null != m_deleOnDestroy)
            {
                m_deleOnDestroy(m_cElement, this);
            }

            if (null != gameObject)
            {
                EffectPool.instance.ReturnEffect(m_cElement, this.gameObject); ///<<--게임 오브젝트 자체를 remove
            }

            if (null != m_cAudioSource)
            {
                m_cAudioSource.time = 0.0f;
                m_cAudioSource.Stop();
            }

            // This stops a late sound load callback from playing audio on a player that has
            // already been returned.
            m_bForceDestroy = true;
        }

        private void UpdateTrackingPosition()
        {
            if (null != m_trRootEmitter) //최초 생성시 트랜스폼
            {
                this.transform.position = m_trRootEmitter.position;

                this.transform.position += m_trRootEmitter.rotation * m_cElement.m_v3Offset;
            }


        }

        private void UpdateTrackingBonePosition()
        {
            if (null != m_trBoneEmitter)    ///<<-이펙트가 정해지면, 해당 본의 트랜스폼 받아서
            {
                this.transform.position = m_trBoneEmitter.position; //! TrackingPos에서 Room의 freezing_Update을 안타는 경우가 있어서 RoomPos,Scale,Rot를 사용하면 에러 페러런츠
                
                // The offset uses the root's rotation, not the bone's rotation, so spinning bones
                // do not swing the offset around.
                this.transform.position += m_trRootEmitter.rotation * m_cElement.m_v3Offset; ///<<-offset반영
            }
        }

        private void UpdateTrackingRotation()
        {
            if (null != m_trRootEmitter)
            {
                this.transform.rotation = m_trRootEmitter.rotation;
            }
        }

        private void UpdateTrackinBoneRotation()
        {
            if (null != m_trBoneEmitter)
            {
                this.transform.rotation = m_trBoneEmitter.rotation;
            }
        }

        public void ExcuteDestroy()
        {
            // This resets all per-use state, because the pooled object is used again by the next
            // Create.
            m_trBoneEmitter = null;
            m_trBoneEmitterSub = null;
            m_trRootEmitter = null;
            m_deleOnDestroy = null;
            m_fCreateDelay = 0.0f;
            m_fLiveTime = 0.0f;
            m_bCreate = false;
            m_fPlaySpeed = 1.0f;
            m_aAnimation = null;
            m_bTryPlaySound = false;
            m_bForceDestroy = true;
            m_cTargetActor = null;

            if (m_cEffect != null)
            {
                PreLoadManager.ReturnGameObject(m_cEffect);
                m_cEffect = null;
            }

            if (m_cAudioClip != null)
            {
                AssetLoader2.instance.ReleaseAsset(m_cAudioClip.pPath);
                m_cAudioClip = null;
            }

            StopAllCoroutines();
        }

        void OnDestroy()
        {
        }

        void OnDisable()
        {

        }

        void PlayAnimation()
        {
            //! 하위 모든 애니메이션을 가져와 초기화한다.
            m_aAnimation = GetComponentsInChildren<Animation>();
            if (null == m_aAnimation)   { return; }

            // 애니메이션을 재생시킬때 PlayMode의 default 가 Stop이어서 겹쳐서
            // 애니메이션을 재생시키는 경우 애니메이션이 정상적으로 재생되지 않는 문제를 가지고 있음.
            //! http://docs.unity3d.com/ScriptReference/AnimationState-playMode.html
            // 멈추는 순간 0프레임으로 돌아가므로 대표로 하나를 선택해 normalizedTime 0으로 설정
            foreach (Animation cAnimation in m_aAnimation)
            {
                foreach (AnimationState Animstate in cAnimation)
                {
                    //! http://docs.unity3d.com/ScriptReference/AnimationState-normalizedTime.html
                    // 지난번 애니메이션을 초기화 시킬 시간을 확보해야됨으로 Main만 초기화
                    Animstate.normalizedTime = 0.0f;
                    // Only the first state of the first Animation is reset to frame 0. The break
                    // statements end both loops after that one state.
                    break;
                }
                break;
            }
        }
    }
}
