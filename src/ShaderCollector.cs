/*
 * Holds an inspector-assigned array of shaders on a scene component.
 */
using UnityEngine;

public class ShaderCollector : MonoBehaviour {

	public Shader[] m_arShader;
}
