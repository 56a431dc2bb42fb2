using UnityEngine;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// 방법 1 : SPRJ에서 UIManager를 따라하기.
	/// 방법 2 : UISprite를 상속받아 UIAnimation을 별도로 구분
	/// 재생속도와 , 상태변화에 따른 처리 루틴등을 별도로 정의하기가 어려운 UISprite 보다는 방법 1이 우수하다고 판단됨.
	/// 그리고 UISwitchSprite는 UISprite에서 복사후 수정된 부분이 다수임.
	/// 
	/// * 수정된 부분 *
	/// - UISwitchSprite는 상속받지 않고 Hierarchy에서 동시에 사용가능
	/// </summary>
	[RequireComponent(typeof(UISwitchSprite))]
	public class UIAnimator : MonoBehaviour
	{
		/// <summary>
		/// 재생,정지,일시정지의 3가지 상태를 가진다.
		/// </summary>
		public enum eState
		{
			Play,
			Stop,
			Pause
		};

		private UISwitchSprite m_switch;
		[SerializeField] bool m_startPlay = false;
		/// <summary>
		/// Must be greater than 0; pFrameTime divides by it. At 12 fps a frame lasts about 0.083 s.
		/// </summary>
		[SerializeField] int m_fps = 12;
		[SerializeField] int m_repeat = 0;
		private eState m_state = eState.Stop;

		private float m_secAccum = 0;
		private int m_cntLoop = 0;

		/// <summary>
		/// 애니메이션이 가진 스프라이트 갯수
		/// </summary>
		private int pFrameCount
		{
			get
			{
				return m_switch.pSize;
			}
		}
		/// <summary>
		/// 스프라이트 한 프레임당 시간
		/// </summary>
		private float pFrameTime
		{
			get
			{
				return 1.0f / m_fps;
			}
		}
		/// <summary>
		/// 화면에 보여지고있는 스프라이트의 index
		/// </summary>
		private int pNowFrame
		{
			set
			{
				if(null == m_switch)
				{
					return;
				}

				// Going past the last frame wraps to 0 and counts a loop; reaching m_repeat calls
				// stop, which hides every sprite.
				if(pFrameCount <= value)
				{
					m_switch.pSwitch = 0;
					++m_cntLoop;
					if(0 != m_repeat && m_cntLoop >= m_repeat )
					{
						stop();
					}					
				}
				else
				{
					m_switch.pSwitch = value;
				}
			}
			get
			{
				return m_switch.pSwitch;
			}
		}
		/// <summary>
		/// 애니메이션을 재생시킨다.
		/// </summary>
		public void play()
		{
			m_state = eState.Play;
			this.pNowFrame = 0;
			m_secAccum = 0.0f;
			m_cntLoop = 0;
		}
		/// <summary>
		/// 애니메이션을 정지시킨다. 화면에서 애니메이션을 보이지 않게 한다.
		/// </summary>
		public void stop()
		{
			stop(false);
		}
		/// <summary>
		/// 애니메이션을 정지시킨다. active를 true로 주면 화면에서 보여진다.
		/// </summary>
		public void stop(bool i_active)
		{
			m_state = eState.Stop;
			// Setting frame 0 cannot trigger a loop here unless pFrameCount is 0; in that case
			// m_cntLoop increases and stop would recurse.
			this.pNowFrame = 0;
			// Sprites are hidden only when i_active is false; passing true leaves their visibility
			// as it is.
			if(m_switch != null && !i_active)
			{
				m_switch.activeAll(i_active);
			}
		}
		/// <summary>
		/// 애니메이션을 일시 정지한다.
		/// </summary>
		public void pause()
		{
			m_state = eState.Pause;
		}

		void Awake()
		{
			m_switch = GetComponent< UISwitchSprite >();
		}

		void Start()
		{
			if(m_startPlay)
			{
				this.play();
			}
		}

		void Update()
		{
			if(isNextFrame())
			{
				this.pNowFrame++;
			}
		}

		bool isNextFrame()
		{
			if(eState.Play != m_state)
			{
				return false;
			}

			//repeat값을 0을 주면 무한반복
			if(this.pNowFrame >= pFrameCount && 0 < m_repeat)
			{
				return false;
			}
			m_secAccum += Time.deltaTime;
			// The accumulator is reset rather than reduced, so the leftover time is lost and
			// playback runs slightly slower than m_fps.
			if(m_secAccum >= pFrameTime)
			{
				m_secAccum = 0.0f;
				return true;
			}
			return false;
		}
	}
}
