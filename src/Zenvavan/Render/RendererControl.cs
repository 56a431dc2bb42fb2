/*
 * Controls the materials of every child renderer of a character: it snapshots their original
 * materials and shader values, swaps in a see-through overlap material while the view to the
 * camera is blocked, flashes a damage tint, and restores saved values. InitRenderer must run
 * first, because overlap, restore and damage tint all read its snapshot dictionary. Start loads
 * the overlap material asynchronously, and Update does nothing until it arrives. Shader values are
 * read and written only on materials using the character shader; the damage tint also touches the
 * hide shader.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Render
{
public class RendererControl : MonoBehaviour {
		
	/// <summary>
	/// Copy of five character-shader values for one material; slots whose material uses another
	/// shader keep default zero values, because InitRenderer skips them.
	/// </summary>
	protected struct MaterialProperty
	{
		public Color m_cRimColor;
		public float m_fRimPower;
		public float m_fSelfIlluminationPow;
		public Color m_cAddColor;
		public Color m_cMutiplyAlbedoColor;
	}

	/// <summary>
	/// A renderer's material array and a property array of the same length, indexed alike.
	/// </summary>
	protected struct MaterialSet
	{
		public Material[] m_aMaterial;
		public MaterialProperty[] m_aProperty;
	}
	
	// overlap
	protected Material m_cOverlapMaterial = null;
	/// <summary>
	/// Filled by InitRenderer and read by ResetOrigin, SetOverlapMaterial and SumAddColor.
	/// </summary>
	protected Dictionary<Renderer, MaterialSet> m_dicOriMaterial = new Dictionary<Renderer, MaterialSet>();
	/// <summary>
	/// Whether overlap materials are applied now; UpdateOverlap compares against it so
	/// SetOverlapMaterial runs only on a change.
	/// </summary>
	protected bool m_bOverlapRender = false;
	
	/// <summary>
	/// True while no damage-tint coroutine is running. It starts true so the first SetDamageColor
	/// starts one; SumAddColor sets it false on entry and true once the tint time has passed.
	/// </summary>
	protected bool m_bAddColorBreakCoroutine = true;
	
	/// <summary>
	/// Time.time value until which the damage tint is held.
	/// </summary>
	protected float m_fEndDamageColorTime = 0f;
	protected Material[] m_cOriginalMaterial = null;
		
	void OnEnable()
	{
		// A tint left unfinished, with the flag still false, is resumed on re-enable so the saved
		// colors still get restored.
		if( m_bAddColorBreakCoroutine == false )
		{
			StartCoroutine(SumAddColor());
		}
	}
	
	void Awake()
	{
		
	}
	
	// Use this for initialization
	void Start () {
		
		StartCoroutine(OnCrtMaterialLoad());
	}
		
	IEnumerator OnCrtMaterialLoad()
	{
		AsyncAsset cMaterialAsset = AssetLoader2.instance.AsyncLoadAsset("assets/work/resource/meterials/overlapmaterial.mat", null);
		AssetLoader2.instance.ReleaseAsset(cMaterialAsset.pPath);
		
		// Polls once per frame until loaded; a null result leaves m_cOverlapMaterial unset, which
		// keeps Update from ever running the overlap check.
		while( cMaterialAsset.pIsLoaded == false)
		{
			yield return 0;
		}
		
		if( cMaterialAsset.pObject == null )
		{
			yield break;
		}
		
		m_cOverlapMaterial = cMaterialAsset.pObject as Material;
	}
	
	// Update is called once per frame
	void Update () {
		if( m_cOverlapMaterial == null )
		{
			return;
		}
		
		UpdateOverlap();
	}
	
	/// <summary>
	/// Only renderers in the snapshot are touched. Index i assumes each one still has as many
	/// materials as when it was captured.
	/// </summary>
	public void ResetOrigin()
	{
		Renderer[] renderers = GetComponentsInChildren<Renderer>(true);

		foreach(Renderer renderer in renderers)
		{
			MaterialSet cMatSet = new MaterialSet();
			
			if( m_dicOriMaterial.TryGetValue(renderer, out cMatSet) == true )
			{
				renderer.materials = cMatSet.m_aMaterial;
				for( int i = 0; i < renderer.materials.Length; ++i )
				{
					renderer.materials[i].SetColor("_RimColor", cMatSet.m_aProperty[i].m_cRimColor);
					renderer.materials[i].SetFloat("_RimPower", cMatSet.m_aProperty[i].m_fRimPower);
					renderer.materials[i].SetFloat("_SelfIlluminationPow", cMatSet.m_aProperty[i].m_fSelfIlluminationPow);
					renderer.materials[i].SetColor("_AddColor", cMatSet.m_aProperty[i].m_cAddColor);
					renderer.materials[i].SetColor("_MutiplyAlbedoColor", cMatSet.m_aProperty[i].m_cMutiplyAlbedoColor);
				}
			}
		}
	}
	
	public void InitRenderer()
	{
		m_bOverlapRender = false;
		
		// Passing true includes inactive children, so hidden parts are captured as well.
		Renderer[] renderers = GetComponentsInChildren<Renderer>(true);

		m_dicOriMaterial.Clear();
		
		for(int i=0; i<renderers.Length; ++i)
		{
			MaterialSet cSet = new MaterialSet();
			cSet.m_aMaterial = renderers[i].materials;
			cSet.m_aProperty = new MaterialProperty[cSet.m_aMaterial.Length];

			for( int iProperty = 0; iProperty < cSet.m_aMaterial.Length; ++iProperty )
			{
				// Non-character materials keep zeroed property slots but stay in the array, so the
				// indexes still line up.
				if( cSet.m_aMaterial[iProperty].shader.name != Util.CharacterShaderName() )
				{
					continue;
				}
			
				cSet.m_aProperty[iProperty].m_cRimColor = cSet.m_aMaterial[iProperty].GetColor("_RimColor");
				cSet.m_aProperty[iProperty].m_fRimPower = cSet.m_aMaterial[iProperty].GetFloat("_RimPower");
				cSet.m_aProperty[iProperty].m_fSelfIlluminationPow = cSet.m_aMaterial[iProperty].GetFloat("_SelfIlluminationPow");
				cSet.m_aProperty[iProperty].m_cMutiplyAlbedoColor = cSet.m_aMaterial[iProperty].GetColor("_MutiplyAlbedoColor");
				cSet.m_aProperty[iProperty].m_cAddColor = cSet.m_aMaterial[iProperty].GetColor("_AddColor");
			}
				
			m_dicOriMaterial.Add(renderers[i], cSet);
		}
	}
	
	protected virtual void UpdateOverlap()
	{
		if( Zenvavan.Game.Camera.CameraControl.s_MainCamera == null )
		{
			return;
		}
		
		CharacterController controller = GetComponentInChildren<CharacterController>();
		
		if( controller == null )
		{
			return;
		}
		
		Vector3 vCenter = controller.gameObject.transform.position;
		// The ray starts above the controller's position by its radius plus half its height;
		// radius 0.5 and height 2 give 1.5.
		vCenter.y += controller.radius + controller.height * 0.5f;
		
		Vector3 dirCamera = Zenvavan.Game.Camera.CameraControl.s_MainCamera.transform.position - vCenter;
		
		Ray ray = new Ray(vCenter, dirCamera.normalized);

		RaycastHit hit;
		
		int iMask = Util.GetLayerMask("Map_Object");

		// Any Map_Object collider between that point and the camera, within the camera distance,
		// counts as blocking the view.
		bool bOverlap = Physics.Raycast(ray, out hit, dirCamera.magnitude, iMask);

		if( bOverlap != m_bOverlapRender )
		{
			SetOverlapMaterial(bOverlap);
		}

		// The monster check runs only when the map isn't already blocking and this object is on
		// the Player layer.
		if( bOverlap == true || gameObject.layer != Util.GetLayer("Player") )
		{
			return;
		}

		iMask = Util.GetLayerMask("Monster");
		
		RaycastHit[] hits = Physics.RaycastAll(ray, dirCamera.magnitude, iMask);
		
		foreach( RaycastHit _hit in hits )
		{
			// AIActor is looked for on the collider's parent first, then on the collider's own
			// object.
			Zenvavan.Game.Actor.AI.AIActor ai = _hit.collider.transform.parent != null ? _hit.collider.transform.parent.gameObject.GetComponent<Zenvavan.Game.Actor.AI.AIActor>() : null;
			
			if( ai == null )
			{
				ai = _hit.collider.gameObject.GetComponent<Zenvavan.Game.Actor.AI.AIActor>();
			}
			
			if( ai != null )
			{
				// Grades of 5 and above turn overlap on; lower grades are ignored.
				if( (int)ai.pGrade >= 5 )
				{
					bOverlap = true;
					break;
				}
			}
		}
		
		// A second comparison is needed because the first one covered only the map result.
		if( bOverlap != m_bOverlapRender )
		{
			SetOverlapMaterial(bOverlap);
		}
	}
	
	protected virtual	void SetOverlapMaterial(bool i_bSet)
	{
		Dictionary<Renderer, MaterialSet>.Enumerator EN = m_dicOriMaterial.GetEnumerator();

		// The flag is set before the loop, so a call with the current state still rewrites the
		// materials.
		m_bOverlapRender = i_bSet;

		if( i_bSet == true)
		{
			while( EN.MoveNext() == true )
			{
				// Renderers that are destroyed or disabled are skipped in both branches.
				if( EN.Current.Key == null || EN.Current.Key.gameObject == null || EN.Current.Key.enabled == false)
				{
					continue;
				}

				Material[] materialList = new Material[EN.Current.Value.m_aMaterial.Length];
				
				for( int i = 0; i < materialList.Length; ++i )
				{
					if( EN.Current.Value.m_aMaterial[i].shader.name != Util.CharacterShaderName() )
					{
						materialList[i] = EN.Current.Value.m_aMaterial[i];
						continue;
					}
					
					// The single shared overlap material fills every character-shader slot, so all
					// of them share this green half-alpha tint and the transparent shader.
					m_cOverlapMaterial.SetColor("_AddColor", new Color(0.0f, 1.0f, 0.0f, 0.5f ));
					materialList[i] = m_cOverlapMaterial;
					materialList[i].shader = Shader.Find ("Zenvavan/Transparent/Character");

				}
				
				EN.Current.Key.materials = materialList;
			}
		}
		else
		{
			while( EN.MoveNext() == true )
			{
				if( EN.Current.Key == null || EN.Current.Key.gameObject == null || EN.Current.Key.enabled == false)
				{
					continue;
				}
				
				EN.Current.Key.materials = EN.Current.Value.m_aMaterial;
				
				// iNote also advances on null entries, which keeps it aligned with m_aProperty.
				int iNote = 0;
				foreach(var material in EN.Current.Key.materials)
				{
					if( material == null )
					{
						iNote++;
						continue;
					}
					
					
					material.SetFloat("_SelfIlluminationPow", EN.Current.Value.m_aProperty[iNote].m_fSelfIlluminationPow);
					material.SetColor("_AddColor", EN.Current.Value.m_aProperty[iNote].m_cAddColor);
					material.SetColor("_MutiplyAlbedoColor", EN.Current.Value.m_aProperty[iNote].m_cMutiplyAlbedoColor);
					
					iNote++;
				}
			}
		}
	}
	
	/// <summary>
	/// Reaches only active children, and the snapshot is left unchanged, so a later overlap exit or
	/// damage tint brings back the saved values.
	/// </summary>
	public void SetProperty( Color i_coRimColr, float i_fRimPow, float i_fIlluminPower, Color i_coAddColor, Color i_MultiplyAlbedoColr )
	{
		Renderer[] renderers = GetComponentsInChildren<Renderer>();

		foreach(Renderer renderer in renderers)
		{
			for( int i = 0; i < renderer.materials.Length; ++i )
			{
				Material mat = renderer.materials[i];
				
				if( mat.shader.name == Util.CharacterShaderName() )
				{
					mat.SetColor("_RimColor", i_coRimColr );
					mat.SetFloat("_RimPower", i_fRimPow );
					mat.SetFloat("_SelfIlluminationPow", i_fIlluminPower );
					mat.SetColor("_AddColor", i_coAddColor );
					mat.SetColor("_MutiplyAlbedoColor", i_MultiplyAlbedoColr );
				}
			}
		}
	}
	
	public void ResetProperty()
	{
		
	}
	
	/// <summary>
	/// Each frame it tints the character-shader materials of snapshot renderers red until
	/// m_fEndDamageColorTime, then restores their saved values and sets the flag that ends the
	/// loop. Hide-shader materials go dark red and then back to green. For example, SetDamageColor
	/// at t=10.00 sets the end to 10.06: frames before then are red, and the first frame after it
	/// restores and exits.
	/// </summary>
	protected IEnumerator SumAddColor( )
	{
		m_bAddColorBreakCoroutine = false;

		while(true)
		{
			Renderer[] aRenderer = GetComponentsInChildren<Renderer>();

			foreach( Renderer cRenderer in aRenderer )
			{
				if( m_dicOriMaterial.ContainsKey(cRenderer) == false )
				{
					continue;
				}

				for( int iMat = 0; iMat < cRenderer.materials.Length; ++iMat )
				{
					if( cRenderer.materials[iMat].shader.name == Util.CharacterShaderName() )
					{
						if( m_fEndDamageColorTime < Time.time )
						{
							cRenderer.materials[iMat].SetFloat( "_SelfIlluminationPow", m_dicOriMaterial[cRenderer].m_aProperty[iMat].m_fSelfIlluminationPow );
							cRenderer.materials[iMat].SetColor( "_AddColor", m_dicOriMaterial[cRenderer].m_aProperty[iMat].m_cAddColor );	
							cRenderer.materials[iMat].SetColor( "_MutiplyAlbedoColor", m_dicOriMaterial[cRenderer].m_aProperty[iMat].m_cMutiplyAlbedoColor );
							m_bAddColorBreakCoroutine = true;
						}
						else
						{
							cRenderer.materials[iMat].SetColor("_AddColor", new Color(0.4f, 0.0f, 0.0f) );
							cRenderer.materials[iMat].SetFloat("_SelfIlluminationPow", 0.0f);
							cRenderer.materials[iMat].SetColor("_MutiplyAlbedoColor", Color.red);
						}
					}

					// 캐릭터가 숨어 있을 시
					if( cRenderer.materials[iMat].shader.name == Util.CharacterHideShaderName() )
					{
						if( m_fEndDamageColorTime < Time.time )
						{
							cRenderer.materials[iMat].SetColor("_AddColor", new Color(0.0f, 1.0f, 0.0f, 0.5f ));
							m_bAddColorBreakCoroutine = true;
						}
						else
						{
							cRenderer.materials[iMat].SetColor("_AddColor", new Color(0.5f, 0.0f, 0.0f));
						}
					}
				}
			}

			if( m_bAddColorBreakCoroutine == true)
			{
				break;
			}

			yield return 0;
		}
	}
	
	public virtual void SetDamageColor( ) 
	{
		// A hit during a running tint only pushes the end time later; the flag check keeps a
		// second coroutine from starting.
		m_fEndDamageColorTime = Time.time + 0.06f;
		if( m_bAddColorBreakCoroutine == true )
		{
			StartCoroutine(SumAddColor());
		}
	}
	
	public void SetRenderEnable(bool i_bEnable )
	{
		// Only active children are reached, and only renderers whose state differs are changed.
		Renderer[] renderers = GetComponentsInChildren<Renderer>();

		foreach(Renderer renderer in renderers)
		{
			if( renderer.enabled == i_bEnable )
				continue;
			
			renderer.enabled = i_bEnable;
		}
	}
	
	
}
}
