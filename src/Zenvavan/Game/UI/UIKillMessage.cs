using UnityEngine;
using System.Collections;

namespace Zenvavan.Game.UI
{
	public class UIKillMessage : MonoBehaviour {
		
        [SerializeField] UILabel m_label = null;
        [SerializeField] UIFont m_font = null;
        float m_alpha = 0f;
        /// <summary>
        /// Alpha lost per second. At 3 the fade-out takes about a third of a second.
        /// </summary>
        float m_alphaSpeed = 3f;    // 1초에 얼마나 천천히 사라질 것인지?

        int m_kills = 1;    // 킬 카운트 : 화면에 나타나서 사라지기 전까지만 유효함.
        
        public static UIKillMessage instance = null;
        public void appear()
        {
            // 오브젝트가 활성화 되지 않을 경우 종료
            if (false == gameObject.activeSelf)
            {
                return;
            }

            #region 0킬 / 1킬은 텍스트로 출력되지 않는다.
            // The first kill in a window shows no text. A second kill while the banner is up shows
            // "2 KILLS!!".
            m_label.text = 1 < m_kills ? string.Format("{0} KILLS!!", m_kills) : string.Empty;
            ++m_kills;
            #endregion 0킬 / 1킬은 텍스트로 출력되지 않는다.
            
            // 현재 코루틴 전체 정지
            StopAllCoroutines();
            // 페이드 인 코루틴 실행
            StartCoroutine(onCrtAppear());
        }

        IEnumerator onCrtAppear()
        {
            // 알파값을 초기화하고
            m_alpha = 1f;

            // 색상을 리셋한다.
            onSetAlpha(m_alpha);

            // 3초 후 정지
            yield return new WaitForSeconds(3f);

            // The count resets only after the 3-second hold. Kills therefore chain only while the
            // banner is fully shown.
            m_kills = 1;

            // 페이드 아웃 준비
            while(true)
            {
                // 색상을 알파색을 페이드 아웃 시키는 방향으로 가감하고
                onSetAlpha(m_alpha);

                m_alpha -= Time.deltaTime * m_alphaSpeed;
                if(m_alpha <= 0f)
                {
                    // 알파값이 제로가 되면 페이드 아웃 끝
                    m_alpha = 0f;
                    // 투명 처리
                    onSetAlpha(m_alpha);
                    // 빠져나가
                    break;
                }

                // 다음 프레임에서 다시 진입
                yield return 0;
            }
        }

        /// <summary>
        /// Looks up the children on every call, which is every frame of the fade. Labels without a
        /// bitmap font get m_font.
        /// </summary>
        void onSetAlpha(float i_alpha)
        {
            // 스프라이트 알파 처리
            UISprite[] sprites = GetComponentsInChildren<UISprite>();
            foreach (UISprite sprite in sprites)
            {
                sprite.alpha = i_alpha;
            }

            // 텍스트 알파처리
            UILabel[] labels = GetComponentsInChildren<UILabel>();
            foreach (UILabel label in labels)
            {
                if (null != m_font && null == label.bitmapFont)
                {
                    label.bitmapFont = m_font;
                }
                label.alpha = i_alpha;
            }
        }

        void Awake()
        {
            // The last UIKillMessage to wake becomes the shared instance.
            instance = this;

            // 알파값 초기화 (보이지 않게)
            onSetAlpha(m_alpha);
        }

        void OnEnable()
        {
            // 현재 돌아가는 코루틴이 있을 수 있으니 정지시킨다.
            StopAllCoroutines();

            // 혹시 몰라서 알파값 초기화 (보이지 않게)
            m_alpha = 0f;
            onSetAlpha(0);
        }

        void OnDisable()
        {
        }
	}
}
