/*
 * Applies the configured global time scale on enable, then restores normal speed when the span
 * ends or the component is disabled.
 */
using UnityEngine;
using System.Collections;

public class TimeScale : MonoBehaviour {
    [SerializeField]
    private float m_fDuration;

    [SerializeField]
    private float m_fTimeScale = 1.0f;


	void Start () 
    {
	}


    void OnEnable()
    {
        Time.timeScale = m_fTimeScale;
        StartCoroutine(TimeRecover());
    }
    IEnumerator TimeRecover()
    {
        // WaitForSeconds runs on scaled time, so 2 s at scale 0.5 waits 1 scaled second, which is
        // 2 real seconds.
        yield return new WaitForSeconds(m_fDuration * m_fTimeScale);
        Time.timeScale = 1.0f;
    }

    void OnDisable()
    {
        Time.timeScale = 1.0f;
    }

    void Update()
    {
    }
}
