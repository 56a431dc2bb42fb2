/*
 * Applies the serialized rim, illumination, add and multiply colour settings to a RendererControl
 * found from the parent's EffectPlayer2 root emitter, and restores that control's original values
 * on disable or destroy. The enable coroutine waits at most one frame at each of three points
 * (parent, effect player, target with a parent) and gives up if the object is still missing after
 * that wait. m_trTarget links the enable path to the restore path: it is set when resolved and
 * cleared after each restore.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;

namespace Zenvavan.Render
{
    public class AddColor : MonoBehaviour
    {
        /// <summary>
        /// Root emitter resolved during enable; null means there is nothing to restore.
        /// </summary>
        Transform m_trTarget;
        [SerializeField]
        Color m_RimColor = Color.black;
        /// <summary>
        /// Limited to 0.5 to 10 in the inspector.
        /// </summary>
        [SerializeField]
        [Range(0.5f, 10f)]
        float m_RimPow = 10.0f;
        [SerializeField]
        [Range(0f, 1f)]
        float m_IlluminPower = 1f;
        [SerializeField]
        Color m_AddColor = Color.black;
        [SerializeField]
        Color m_MultiplyAlbedoColr = Color.white;

        void Start()
        {
        }

        void OnEnable()
        {
            // Cleared so that the target is resolved again from the current parent on every
            // enable.
            m_trTarget = null;
            StartCoroutine(OnCrtEnable());
        }

        IEnumerator OnCrtEnable()
        {
            // yield return 0 only waits one frame; if the parent is still missing afterwards the
            // apply is abandoned.
            if (gameObject.transform.parent == null)
            {
                yield return 0;
                if (gameObject.transform.parent == null)
                {
                    yield break;
                }
            }

            EffectPlayer2 cEffectPlayer = gameObject.transform.parent.GetComponent<EffectPlayer2>();
            if (cEffectPlayer == null)
            {
                yield return 0;
                // The parent is read again because it may have been removed during the frame that
                // was just waited.
                cEffectPlayer = gameObject.transform.parent != null ? gameObject.transform.parent.GetComponent<EffectPlayer2>() : null;
                if (cEffectPlayer == null)
                {
                    yield break;
                }
            }

            if (m_trTarget == null)
            {
                // Because OnEnable cleared m_trTarget, the target is normally taken from the
                // effect player's root emitter here.
                m_trTarget = cEffectPlayer.m_trRootEmitter;
            }

            if (m_trTarget == null || m_trTarget.parent == null)
            {
                yield return 0;
                if (m_trTarget == null || m_trTarget.parent == null)
                {
                    yield break;
                }
            }

            // Search order: the target's parent first, then the target itself, then its children;
            // the first RendererControl found gets the settings.
            RendererControl cRenderControl = m_trTarget.parent.GetComponent<RendererControl>();
            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponent<RendererControl>();
            }

            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponentInChildren<RendererControl>();
            }

            if (cRenderControl != null)
            {
                cRenderControl.SetProperty(m_RimColor, m_RimPow, m_IlluminPower, m_AddColor, m_MultiplyAlbedoColr);
            }
        }

        void OnDisable()
        {
            // Stops a pending apply so it cannot set the properties again after this reset.
            StopAllCoroutines();

            // If the target was never resolved or has lost its parent, nothing is restored.
            if (m_trTarget == null || m_trTarget.parent == null)
            {
                m_trTarget = null;
                return;
            }

            RendererControl cRenderControl = m_trTarget.parent.GetComponent<RendererControl>();
            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponent<RendererControl>();
            }

            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponentInChildren<RendererControl>();
            }

            if (cRenderControl != null)
            {
                cRenderControl.ResetOrigin();
            }
            m_trTarget = null;
        }

        void OnDestroy()
        {
            // When OnDisable already ran, m_trTarget is null and this returns at once; otherwise
            // it restores through the same lookup order.
            if (m_trTarget == null || m_trTarget.parent == null)
            {
                m_trTarget = null;
                return;
            }

            RendererControl cRenderControl = m_trTarget.parent.GetComponent<RendererControl>();
            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponent<RendererControl>();
            }

            if (cRenderControl == null)
            {
                cRenderControl = m_trTarget.GetComponentInChildren<RendererControl>();
            }

            if (cRenderControl != null)
            {
                cRenderControl.ResetOrigin();
            }
            m_trTarget = null;
        }

        void Update()
        {

        }
    }
}
