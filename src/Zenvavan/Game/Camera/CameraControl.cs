/*
 * Keeps a camera at a fixed yaw, distance and height from a target, moving toward that spot each
 * frame at a capped speed, with optional shake and field-of-view zoom added on top. Awake stores
 * the camera and this component in statics, so the static pCharacter setter and RemoveSpring can
 * retarget it and snap it into place. Start snaps into place once a target exists. LateUpdate
 * reads the shake and zoom state that StartShake and StartZoom set, and SetTransform stops all of
 * this until ResetTarget clears the forced flag.
 */
using UnityEngine;

namespace Zenvavan.Game.Camera
{
	public class CameraControl : MonoBehaviour
	{
		/// <summary>
		/// Set in the same Awake as s_MainCamera, so the pCharacter setter can rely on it whenever
		/// s_MainCamera is non-null.
		/// </summary>
		static CameraControl s_CameraControl;
		//카메라가 보여줄 타겟
		public GameObject m_goTarget;
		//현재 보여지고 있는 타겟(카메라 이펙트를 위한)
		GameObject m_goCurTarget;
		
		//쉐이크 관련
		float m_fShakeIntensity; //흔들림의 정도
		/// <summary>
		/// Peak shake offset. LateUpdate resets it to 0 once Time.time passes m_fShakeEndTime,
		/// which stops any further shake.
		/// </summary>
		float m_fShakeMax;
		float m_fShakeEndTime; //쉐이키를 끝낼 시간
		float m_fShakeDuration; //쉐이킹 전체적인 시간
		
		//줌 관련
		float m_fZoomMax; //확대의 최대치
		/// <summary>
		/// Holds a Time.time value in seconds, and Zoom measures elapsed time from it.
		/// </summary>
		float m_fZoomStartFrame; //줌인을 시작한 시간
		public float m_fZoomInTime; //확대하는 시간
		public float m_fZoomOutTime; //축소하는 시간
		public float m_fZoomDuration; //확대 유지 시간
		
		bool m_bZooming; //줌인 줌아웃을 하는 중
		bool m_bShaking; //쉐이킹 중
		
		bool m_bForceTransform; //외부적 카메라 트랜스폼이 강제로 고정된 중
		
		//스테이지 닷 에이전트에서 설정된 target캐릭터
		static GameObject s_TargetCharacter = null;
		
		//현재 카메라 위치에서 target으로 부터 xz평면으로 떨어진 거리(xz공간에서 구한다)
		public float m_fDistance = 10f;
		//현재 카메라 위치에서 target으로 부터 xy평면으로 떨어진 거리(높이)
		public float m_fHeight = 7f;
		//localPosition상에서의 target을 중심으로한 y회전 각도
		public float m_fYawAngle = 90f;
		// 스프링 상수
		public float m_fSpringConst = 30f;
		
		private Vector3 m_v3BeforPos = Vector3.zero;
		/// <summary>
		/// Smoothed position without the shake offset, kept separate so shake never feeds back into
		/// the spring.
		/// </summary>
		private Vector3 m_CameraPos = Vector3.zero;
		private Vector3 m_v3BeforTrgPos = Vector3.zero;
		
		/// <summary>
		/// Baseline field of view, read in Start. Zoom divides it and StartZoom restores it.
		/// </summary>
		private float m_fOriFOV = 45f;
		
		public static UnityEngine.Camera s_MainCamera = null;

		/// <summary>
		/// The setter stores the character statically, so a camera that wakes later picks it up in
		/// Awake. If a camera already exists, it retargets that camera and snaps it through
		/// ResetTarget.
		/// </summary>
		static public GameObject pCharacter
		{
			get
			{
				return s_TargetCharacter;
			}
			set
			{
				s_TargetCharacter = value;
				if(s_MainCamera != null)
				{
					s_CameraControl.m_goTarget = s_TargetCharacter;
					s_CameraControl.ResetTarget();
				}
			}
		}

		void Awake()
		{
			s_MainCamera = this.gameObject.GetComponent<UnityEngine.Camera>();
			if(s_TargetCharacter != null)
			{
				m_goTarget = s_TargetCharacter;
				m_goCurTarget = s_TargetCharacter;
			}
			s_CameraControl = this;
		}

		void Start()
		{	
			m_fOriFOV = gameObject.GetComponent<UnityEngine.Camera>().fieldOfView;
			
			if(m_goCurTarget == null)
			{
				m_goCurTarget = m_goTarget;
			}
			// With no target yet, pCharacter positions the camera later through ResetTarget.
			if(m_goCurTarget == null) return;
			
			// Rotating forward by the yaw and stepping back m_fDistance puts the camera behind the
			// target. For example, yaw 90 turns forward into +X, so with the defaults the camera
			// sits at target + (-10, 7, 0).
			Quaternion angle = Quaternion.Euler(0f, m_fYawAngle, 0f);
			//높이 적용
			Vector3 Pos = m_goCurTarget.transform.position;
			Pos -= (angle * Vector3.forward) * m_fDistance;
			Pos.y += m_fHeight;
			transform.position = Pos;
			transform.LookAt(m_goCurTarget.transform);
			m_CameraPos = transform.position;
			m_v3BeforPos = m_CameraPos;
			m_v3BeforTrgPos = m_goCurTarget.transform.position;
		}

		/// <summary>
		/// Uses the same placement formula as Start and ForceTargetPosition, but only returns the
		/// rest point and does not move the camera.
		/// </summary>
		Vector3 GetOriCamPos()
		{
			Quaternion angle = Quaternion.Euler(0f, m_fYawAngle, 0f);
			//높이 적용
			Vector3 Pos = m_goCurTarget.transform.position;
			Pos -= (angle * Vector3.forward) * m_fDistance;
			Pos.y += m_fHeight;
			
			return Pos;
		}
		
		void LateUpdate()
		{
			//강제 트랜스폼이 설정되었을 경우 빠져나감
			if(m_bForceTransform){ return; }

			if(m_goCurTarget == null) return;

			Vector3 v3ShakeOffset = Vector3.zero;
			// Ramps the intensity up linearly to m_fShakeMax at half the duration, then back down
			// to 0. For example, with duration 2 and max 1: 1.5 s remaining gives 0.5, 1 s
			// remaining gives 1, and 0.5 s remaining gives 0.5.
			if(m_fShakeEndTime >= Time.time)
			{
				if(m_fShakeMax > 0)
				{
					float fShakeTimeRemain = m_fShakeEndTime - Time.time;
					//특정 지점(중간)까지는 흔들림의 정도를 늘리고, 그 때로부터 강도를 줄인다.
					if(fShakeTimeRemain > m_fShakeDuration*0.5f)
					{
						m_fShakeIntensity = (m_fShakeMax) * ((m_fShakeDuration - fShakeTimeRemain) / (m_fShakeDuration*0.5f));
					}
					else
					{
						m_fShakeIntensity = (m_fShakeMax) * (fShakeTimeRemain / (m_fShakeDuration*0.5f));
					}
					v3ShakeOffset = Shake();
				}
			}
			else
			{
				//끝난 것이라 판단
				m_fShakeMax = 0f;
			}
			
			if(m_bZooming) { Zoom(); }
			
			Vector3 v3OriCamPos = GetOriCamPos();
			// Moves the stored position toward the rest point using spring constant
			// m_fSpringConst.
			m_CameraPos = SpringDamp (m_CameraPos, v3OriCamPos, m_v3BeforPos, m_fSpringConst, 30f, 0f );
			m_v3BeforPos = m_CameraPos;

			// Shake is added only to the output transform, so the next frame's spring starts from
			// the unshaken m_CameraPos.
			transform.position = m_CameraPos + v3ShakeOffset;
		}
		
		Vector3 Shake()
		{
			// The two insideUnitCircle calls draw separate random points, so the right and up
			// offsets are independent. Each ranges over [-1, 1] times the intensity.
			Vector3 v3CamOffset = transform.right * (Random.insideUnitCircle.x * m_fShakeIntensity);
			v3CamOffset += transform.up * ( Random.insideUnitCircle.y * m_fShakeIntensity);			
			return v3CamOffset;
		}

		/// <summary>
		/// fZoomOffSet is a percentage in which 100 means no zoom, and field of view = m_fOriFOV /
		/// (offset / 100). For example, an original FOV of 45 with m_fZoomMax 150 gives 30 at the
		/// peak. The zoom ramps in linearly, holds, then ramps out. With m_fZoomOutTime of 0 it
		/// jumps back to 100 after the hold and clears m_bZooming.
		/// </summary>
		void Zoom()
		{
			float fZoomOffSet = 100.0f;
			float fLapTime = Time.time - m_fZoomStartFrame;
			//전환이 끝나지 않았다
			if(fLapTime < m_fZoomInTime)
			{
				fZoomOffSet = 100f + ((m_fZoomMax-100f) * (fLapTime / m_fZoomInTime));
			}
			else if(fLapTime < m_fZoomInTime + m_fZoomDuration)
			{
				fZoomOffSet = m_fZoomMax;
			}
			else if(m_fZoomOutTime > 0f && fLapTime < m_fZoomInTime + m_fZoomDuration + m_fZoomOutTime)
			{
				fZoomOffSet = 100f + ((m_fZoomMax-100f) * (1f - (fLapTime - (m_fZoomInTime + m_fZoomDuration)) / m_fZoomOutTime));				
			}
			else
			{
				m_bZooming = false;
				fZoomOffSet = 100f;
			}
			
			gameObject.GetComponent<UnityEngine.Camera>().fieldOfView = m_fOriFOV / (fZoomOffSet * 0.01f);
		}

		/// <summary>
		/// Ignored while m_bShaking is set. Intensity starts at 0 and LateUpdate builds it up from
		/// the remaining time.
		/// </summary>
		public void StartShake(float i_fMaxIntensity, float i_fDuration)
		{
			if(m_bShaking){ return; }
			m_fShakeMax = i_fMaxIntensity;
			m_fShakeEndTime = Time.time + i_fDuration;
			m_fShakeIntensity = 0f;
			m_fShakeDuration = i_fDuration;
		}

		public void StartZoom(float i_fMaxZoom, float i_fDuration, float i_fZoomInTime, float i_fZoomOutTime)
		{
			// A new zoom is ignored while one is running. It starts from the original field of
			// view, with the start time taken from Time.time.
			if(m_bZooming){ return; }
			m_bZooming = true;
			m_fZoomStartFrame = Time.time;
			m_fZoomInTime = i_fZoomInTime;
			m_fZoomOutTime = i_fZoomOutTime;
			m_fZoomDuration = i_fDuration;
			m_fZoomMax = i_fMaxZoom;
			gameObject.GetComponent<UnityEngine.Camera>().fieldOfView = m_fOriFOV;
		}

		/// <summary>
		/// The step length per frame is springConst * 100 * dt * dt, capped at the remaining
		/// distance, and any gap of 0.01 or less is left as is. For example, constant 30 and dt
		/// 0.02 give a 1.2 step. If only 0.5 remains, fSpringAmount becomes 25 and the step is
		/// exactly 0.5.
		/// </summary>
		protected Vector3 SpringDamp( Vector3 i_v3CurrPos, Vector3 i_v3trgPos, Vector3 i_v3PrevTrgPos, float i_fSpringConst, float i_fDampConst, float i_fSpringLen ) 
		{
			float fDeltaTime = Time.deltaTime;
			
			//상수를 보기에 좋게 늘린 값
			i_fSpringConst *= 100f;
			
			Vector3 v3DeltaV = i_v3trgPos - i_v3CurrPos;
			if(v3DeltaV.magnitude <= 0.01f)
			{
				return i_v3CurrPos;
			}
			
			float fSpringAmount = i_fSpringConst * fDeltaTime;
			if(fSpringAmount*fDeltaTime >= v3DeltaV.magnitude)
			{
				fSpringAmount = v3DeltaV.magnitude / fDeltaTime;
			}
			v3DeltaV.Normalize();
			v3DeltaV *= fSpringAmount*fDeltaTime;
			
			return i_v3CurrPos += v3DeltaV;
		}

		public void SetSpringConst(float i_fSpringConst)
		{
			m_fSpringConst = i_fSpringConst;
		}

		/// <summary>
		/// Changes only the current target, leaving m_goTarget in place so ResetTarget can return
		/// to it.
		/// </summary>
		public void SetLookAtTarget(GameObject i_cTarget)
		{
			m_goCurTarget = i_cTarget;
			ForceTargetPosition();
		}

		/// <summary>
		/// Clears forced mode and falls back to m_goTarget when it is set, otherwise it keeps the
		/// current target. ForceTargetPosition then needs m_goCurTarget to be non-null.
		/// </summary>
		public void ResetTarget()
		{
			m_bForceTransform = false;
			if(m_goTarget != null)
			{
				m_goCurTarget = m_goTarget;
			}
			ForceTargetPosition();
		}
		
		/// <summary>
		/// Snaps straight to the rest point without smoothing. It also resets m_CameraPos, so the
		/// next LateUpdate spring starts from there rather than easing in from the old spot.
		/// </summary>
		protected void ForceTargetPosition()
		{
			Quaternion angle = Quaternion.Euler(0f, m_fYawAngle, 0f);
			//높이 적용
			Vector3 Pos = m_goCurTarget.transform.position;
			Pos -= (angle * Vector3.forward) * m_fDistance;
			Pos.y += m_fHeight;
			transform.position = Pos;
			transform.LookAt(m_goCurTarget.transform);
			m_CameraPos = transform.position;
			m_v3BeforPos = transform.position;
			m_v3BeforTrgPos = Pos;
		}

		/// <summary>
		/// LateUpdate returns early while m_bForceTransform is set, so this pose holds until
		/// ResetTarget is called.
		/// </summary>
		public void SetTransform(Vector3 i_v3Postion, Vector3 i_v3LookAtDir)
		{
			m_bForceTransform = true;
			transform.position = i_v3Postion;
			transform.forward = i_v3LookAtDir;
		}

		/// <summary>
		/// Does nothing before any camera has woken. Otherwise it finds the component on the static
		/// camera and resets it to its target.
		/// </summary>
		public static void RemoveSpring()
		{
			if(s_MainCamera == null) return;
				
			CameraControl Control = s_MainCamera.GetComponent<CameraControl>();
			Control.ResetTarget();
		}
	}
}
