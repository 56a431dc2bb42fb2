/*
 * Static helpers used across the game: layer lookups, debug drawing of circles, boxes and sectors
 * through Debug.DrawLine, Gizmos drawing, a recursive transform search by name, fixed shader
 * names, logging and formatting of seconds. The Debug.DrawLine helpers come in pairs: the OneShot
 * variants use a duration of 0 and last a single frame, while the others keep their lines for one
 * second. The Gizmos helpers only render when called from Unity's gizmo callbacks. Logging goes
 * through the MainFramework singleton with the shared logLayer when that singleton exists, and
 * falls back to the Unity console otherwise.
 */
using UnityEngine;
using Zenvavan.Game;
using Zenvavan.Game.Camera;
using Zenvavan.Core;
using System;
using ICSharpCode.SharpZipLib.Zip;

namespace Zenvavan.Framework{
public class Util : System.Object 
{
	#region LayerMask

    /// <summary>
    /// Turns a layer name into a single-bit mask by shifting 1 by the layer index; for example,
    /// layer 8 gives 256, which can be combined with other masks using bitwise OR.
    /// </summary>
    static public int GetLayerMask(string i_strLayer) 
	{
        return 1 << LayerMask.NameToLayer(i_strLayer);
    }
	
	static public int GetLayer(string i_strLayer) 
	{
        return LayerMask.NameToLayer(i_strLayer);
    }

    #endregion
    
    #region Draw Gizmos
    static public void DrawCircleOneShot(Vector3 i_v3Center, float i_fRadius) 
    {
		const int vert_count = 20;
		
		Vector3[] vert_pos = new Vector3[vert_count];
		for(int i = 0; i < vert_count; i++) {
			// The loop divides by vert_count-1 = 19, so the angle runs from 0 to 2π inclusive and
			// point 19 lands on point 0; the circle lies in the XZ plane at the center's height.
			float rad = (float)(i) / (vert_count -1) * Mathf.PI * 2.0f;
			vert_pos[i] = i_v3Center;
			vert_pos[i].x += Mathf.Cos(rad) * i_fRadius;
			vert_pos[i].z += Mathf.Sin(rad) * i_fRadius;
		}
		
		for(int i = 0; i < vert_count-1; i++) {
			// A duration of 0 keeps each line for a single frame only, so the caller must draw
			// again every frame to keep it visible.
			Debug.DrawLine(vert_pos[i], vert_pos[i+1], new Color(0, 1, 0), 0.0f);
		}

		// Closing segment from the last point back to the first.
		Debug.DrawLine(vert_pos[vert_count-1], vert_pos[0], new Color(0, 1, 0), 0.0f);        
    }
    
    static public void DrawCircle(Vector3 i_v3Center, float i_fRadius, Color i_cColor) 
    {
		const int vert_count = 20;
		
		Vector3[] vert_pos = new Vector3[vert_count];
		for(int i = 0; i < vert_count; i++) 
		{
			float rad = (float)(i) / (vert_count -1) * Mathf.PI * 2.0f;
			vert_pos[i] = i_v3Center;
			vert_pos[i].x += Mathf.Cos(rad) * i_fRadius;
			vert_pos[i].z += Mathf.Sin(rad) * i_fRadius;
		}
		
		for(int i = 0; i < vert_count-1; i++) {
			// Uses the caller's color and keeps the lines for one second.
			Debug.DrawLine(vert_pos[i], vert_pos[i+1], i_cColor, 1.0f);
		}

		Debug.DrawLine(vert_pos[vert_count-1], vert_pos[0], i_cColor, 1.0f);        
    }

    static public void DrawCircle(Vector3 i_v3Center, float i_fRadius) 
    {
		const int vert_count = 20;
		
		Vector3[] vert_pos = new Vector3[vert_count];
		for(int i = 0; i < vert_count; i++) 
		{
			float rad = (float)(i) / (vert_count -1) * Mathf.PI * 2.0f;
			vert_pos[i] = i_v3Center;
			vert_pos[i].x += Mathf.Cos(rad) * i_fRadius;
			vert_pos[i].z += Mathf.Sin(rad) * i_fRadius;
		}
		
		for(int i = 0; i < vert_count-1; i++) {
			Debug.DrawLine(vert_pos[i], vert_pos[i+1], new Color(0, 1, 0), 1.0f);
		}

		Debug.DrawLine(vert_pos[vert_count-1], vert_pos[0], new Color(0, 1, 0), 1.0f);        
    }
    
    static public void DrawBoxOneShot(Quaternion i_qRot, Vector3 i_v3Center, float i_fX, float i_fY, float i_fZ) 
    {
        Vector3[] vertices = new Vector3[8];
        
        // Corners of an axis-aligned box centred on the origin: bit 1 of the index selects +x, bit
        // 0 selects +y and bit 2 selects +z; for example, 3 is (+x,+y,-z) and 4 is (-x,-y,+z).
        vertices[0].x = -i_fX * 0.5f; vertices[0].y = -i_fY * 0.5f; vertices[0].z = -i_fZ * 0.5f;
        vertices[1].x = -i_fX * 0.5f; vertices[1].y =  i_fY * 0.5f; vertices[1].z = -i_fZ * 0.5f;
        vertices[2].x =  i_fX * 0.5f; vertices[2].y = -i_fY * 0.5f; vertices[2].z = -i_fZ * 0.5f;
        vertices[3].x =  i_fX * 0.5f; vertices[3].y =  i_fY * 0.5f; vertices[3].z = -i_fZ * 0.5f;
        vertices[4].x = -i_fX * 0.5f; vertices[4].y = -i_fY * 0.5f; vertices[4].z =  i_fZ * 0.5f;
        vertices[5].x = -i_fX * 0.5f; vertices[5].y =  i_fY * 0.5f; vertices[5].z =  i_fZ * 0.5f;
        vertices[6].x =  i_fX * 0.5f; vertices[6].y = -i_fY * 0.5f; vertices[6].z =  i_fZ * 0.5f;
        vertices[7].x =  i_fX * 0.5f; vertices[7].y =  i_fY * 0.5f; vertices[7].z =  i_fZ * 0.5f;
        
        for(int i = 0; i < vertices.Length; i++) 
        {
            // Rotation is applied while the corners are still relative to the origin, and only
            // then are they offset by the center; reversing the order would swing the box around
            // the world origin.
            vertices[i] = i_qRot * vertices[i];
            vertices[i] += i_v3Center;
        }
        
        // The first four edges outline the -z face, the next four the +z face, and the last four
        // join matching corners of the two faces, giving all 12 edges.
        Debug.DrawLine(vertices[0], vertices[1], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[0], vertices[2], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[3], vertices[1], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[3], vertices[2], new Color(0, 1, 0), 0);
        
        Debug.DrawLine(vertices[4], vertices[5], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[4], vertices[6], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[7], vertices[5], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[7], vertices[6], new Color(0, 1, 0), 0);
        
        Debug.DrawLine(vertices[0], vertices[4], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[1], vertices[5], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[2], vertices[6], new Color(0, 1, 0), 0);
        Debug.DrawLine(vertices[3], vertices[7], new Color(0, 1, 0), 0);
    }

    static public void DrawBox(Quaternion i_qRot, Vector3 i_v3Center, float i_fX, float i_fY, float i_fZ) 
    {
        Vector3[] vertices = new Vector3[8];
        
        vertices[0].x = -i_fX * 0.5f; vertices[0].y = -i_fY * 0.5f; vertices[0].z = -i_fZ * 0.5f;
        vertices[1].x = -i_fX * 0.5f; vertices[1].y =  i_fY * 0.5f; vertices[1].z = -i_fZ * 0.5f;
        vertices[2].x =  i_fX * 0.5f; vertices[2].y = -i_fY * 0.5f; vertices[2].z = -i_fZ * 0.5f;
        vertices[3].x =  i_fX * 0.5f; vertices[3].y =  i_fY * 0.5f; vertices[3].z = -i_fZ * 0.5f;
        vertices[4].x = -i_fX * 0.5f; vertices[4].y = -i_fY * 0.5f; vertices[4].z =  i_fZ * 0.5f;
        vertices[5].x = -i_fX * 0.5f; vertices[5].y =  i_fY * 0.5f; vertices[5].z =  i_fZ * 0.5f;
        vertices[6].x =  i_fX * 0.5f; vertices[6].y = -i_fY * 0.5f; vertices[6].z =  i_fZ * 0.5f;
        vertices[7].x =  i_fX * 0.5f; vertices[7].y =  i_fY * 0.5f; vertices[7].z =  i_fZ * 0.5f;
        
        for(int i = 0; i < vertices.Length; i++) 
        {
            vertices[i] = i_qRot * vertices[i];
            vertices[i] += i_v3Center;
        }
        
        // Same edges as DrawBoxOneShot, but each line is kept for one second.
        Debug.DrawLine(vertices[0], vertices[1], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[0], vertices[2], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[3], vertices[1], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[3], vertices[2], new Color(0, 1, 0), 1.0f);
        
        Debug.DrawLine(vertices[4], vertices[5], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[4], vertices[6], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[7], vertices[5], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[7], vertices[6], new Color(0, 1, 0), 1.0f);
        
        Debug.DrawLine(vertices[0], vertices[4], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[1], vertices[5], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[2], vertices[6], new Color(0, 1, 0), 1.0f);
        Debug.DrawLine(vertices[3], vertices[7], new Color(0, 1, 0), 1.0f);
    }
    
    static public void DrawSector(Vector3 i_v3Center, Vector3 i_v3Dir, float i_fRadius, float i_fAngle)
    {
		const int vert_count = 20;
		
		// The direction is flattened onto the XZ plane before normalizing, so a tilted direction
		// still yields a horizontal sector.
		i_v3Dir.y = 0.0f;

		Vector3 normDir = i_v3Dir.normalized;
		normDir.Normalize();
		
		Vector2 dir;
		dir.x = normDir.x;
		dir.y = normDir.z;
		
        // Vector2.Angle returns an unsigned angle from 0 to 180°, so directions with negative z
        // are mirrored to 2π minus that angle; for example, (0,0,-1) gives 90°, which becomes
        // 3π/2.
        float angle = Vector2.Angle(Vector2.right, dir) * Mathf.Deg2Rad;
        if (dir.y < 0.0f) {
            angle = 2.0f * Mathf.PI - angle;
        }
		
		Vector3[] vert_pos = new Vector3[vert_count];
		for(int i = 0; i < vert_count; i++) 
		{
			// rad sweeps from 0 to i_fAngle in radians across the 20 points, and subtracting half
			// the angle centres the arc on the direction; for example, i_fAngle 90 spans 45° on
			// either side of the facing.
			float rad = (float)(i) / (vert_count-1) * (Mathf.PI * (i_fAngle/180.0f));
			vert_pos[i] = i_v3Center;
			
			vert_pos[i].x += Mathf.Cos(rad + angle - i_fAngle * 0.5f * Mathf.Deg2Rad) * i_fRadius;
			vert_pos[i].z += Mathf.Sin(rad + angle - i_fAngle * 0.5f * Mathf.Deg2Rad) * i_fRadius;
		}
		
		for(int i = 0; i < vert_count-1; i++) 
		{
			Debug.DrawLine(vert_pos[i], vert_pos[i+1], new Color(0, 1, 0), 1.0f);
		}
		// Two rays back to the centre close the wedge; no segment joins the two ends of the arc
		// directly.
		Debug.DrawLine(vert_pos[0], i_v3Center, new Color(0, 1, 0), 1.0f);        
		Debug.DrawLine(vert_pos[vert_count-1], i_v3Center, new Color(0, 1, 0), 1.0f);        
	}
	#endregion
	
	//타일맵을 나타내는 원 그리기 
	public static void DrawGizmoCircle(Vector3 i_pos, float i_radius, Color i_clr)
	{
		// Gizmos.color stays set after this call, so later Gizmos drawing uses this color until
		// something changes it.
		Gizmos.color = i_clr;
		
		Vector3 forward = new Vector3(1.0f, 0.0f, 0.0f);
		Vector3 selectedPos = forward;
		Vector3 currPos = forward;
		
		float addAngle = 10.0f;
		float angle = 0;
		while(true)
		{
			angle += addAngle;
			// Each step rotates the unit x axis about world up by the running angle, tracing the
			// XZ plane; the result is then scaled by the radius and moved to i_pos.
			currPos =  Quaternion.AngleAxis(angle, Vector3.up) * forward;
			currPos = currPos.normalized;
			Gizmos.DrawLine(selectedPos * i_radius + i_pos,currPos * i_radius + i_pos);
			selectedPos = currPos;
			
			// The check runs after drawing, so angles 10 through 370 are drawn, giving 37
			// segments, and the ring closes past its starting point.
			if(angle > 360)
				break;
		}
	}

	public static void DrawArrowGizmos(Vector3 i_pos, Vector3 i_dir, float i_size, Color i_clr)
	{
		Gizmos.color = i_clr;
		
		// The cross product with up gives a horizontal perpendicular for the arrowhead's base; its
		// length scales with i_dir, and when i_dir points straight up or down it is zero, so left
		// and right collapse onto i_pos.
		Vector3 cross = Vector3.Cross(i_dir, Vector3.up);
		Vector3 top = i_pos + i_dir * i_size;
		Vector3 left = i_pos + cross * i_size * 0.5f;
		Vector3 right = i_pos - cross * i_size * 0.5f;
		Vector3 bottom = i_pos - i_dir * i_size;
		
		// Top, left and right form the head triangle, and top to bottom forms the shaft, which
		// runs through i_pos to the point behind it.
		Gizmos.DrawLine( top, left);
		Gizmos.DrawLine( left, right);
		Gizmos.DrawLine( right, top);
		Gizmos.DrawLine( top, bottom);
		
	}
	
	
    /// <summary>
    /// Depth-first, pre-order search: a node is checked before its children, and children are
    /// visited in index order, so the first match in that order is returned, or null if there is
    /// none.
    /// </summary>
    public static Transform SearchBone(Transform i_trRoot, string i_strBoneName) 
    {
        Transform tr = null;

        if(i_strBoneName == i_trRoot.name) 
        {
            return i_trRoot;
        }

        for(int i = 0; i < i_trRoot.childCount; i++) 
        {
            tr = SearchBone(i_trRoot.GetChild(i), i_strBoneName);
            if(tr != null) return tr;
        }

        return null;
    }

    /// <summary>
    /// Private static shader name returned unchanged by CharacterShaderName, so every caller gets
    /// the same value.
    /// </summary>
    static private string s_strShaderName = "Rim Specular SelfIllumin";	
    public static string CharacterShaderName() 
    {
        return s_strShaderName;
    }
      

    static private string s_strHideShaderName = "Zenvavan/Transparent/Character";  
    public static string CharacterHideShaderName() 
    {
        return s_strHideShaderName;
    } 
     
    /// <summary>
    /// Shared layer passed along with every message routed through MainFramework; nothing here
    /// resets it, so it must be set before logging.
    /// </summary>
    public static LogLayer logLayer { get;set;}
    public static void Log(object i_msg)
    {
        // Until the MainFramework singleton exists, messages go straight to the Unity console and
        // logLayer is ignored.
        if(!BaseMonoSingleton<MainFramework>.IsInstance())
        {
            Debug.Log(i_msg);
            return;
        }
        
        BaseMonoSingleton<MainFramework>.instance.Log(LogType.Log, Util.logLayer, i_msg);        
    }
    
    public static void Warring(object i_msg)
    {
        if(!BaseMonoSingleton<MainFramework>.IsInstance())
        {
            Debug.LogWarning(i_msg);
            return;
        }
        
        BaseMonoSingleton<MainFramework>.instance.Log(LogType.Warning, Util.logLayer, i_msg);        
    }
    
    public static void Error(object i_msg)
    {
        if(!BaseMonoSingleton<MainFramework>.IsInstance())
        {
            Debug.LogError(i_msg);
            return;
        }
        
        BaseMonoSingleton<MainFramework>.instance.Log(LogType.Error, Util.logLayer, i_msg);        
    }
    
    public static void Exception(object i_msg)
    {
        if(!BaseMonoSingleton<MainFramework>.IsInstance())
        {
            // Without the framework, exceptions are logged as plain errors.
            Debug.LogError(i_msg);
            return;
        }
        
        BaseMonoSingleton<MainFramework>.instance.Log(LogType.Exception, Util.logLayer, i_msg);        
    }
    
    public static string SecToString(int i_sec, bool i_isSimple)
    {
        // Negative input gives an empty string; zero reaches the seconds branch and gives 0s.
        if(0 > i_sec) return string.Empty;
       
        // Each unit is a separate total rather than a remainder; for example, 90061 seconds gives
        // day 1, hour 25 and min 1501.
        int day = i_sec / 86400;
        int hour = i_sec / 3600;
        int min = i_sec / 60;
        string strTime = "0m";
		
        if(i_isSimple)
        {
            // The simple form keeps only the largest whole unit, so 90061 gives 1d and 3700 gives
            // 1h.
            if(day >= 1)
            {
                strTime = string.Format("{0}d", day);
                return strTime;
            }
            else if(hour >= 1)
            {
                strTime = string.Format("{0}h", hour);
                return strTime;
            }
            else if(min >= 1)
            {
                strTime = string.Format("{0}m", min);
                return strTime;
            }
            else
            {
                strTime = string.Format("{0}s", i_sec);
                return strTime;
            }
        }
        else if(!i_isSimple)
        {
            if(day >= 1)
            {
                // Hours are reduced to those left after whole days: 90061 gives 25 - 24 = 1, so
                // the result is 1d 1h, and minutes and seconds are dropped.
                hour = hour - (day * 24);
				strTime = string.Format("{0}d {1}h", day, hour);
				return strTime;
			}
            else if(hour >= 1)
            {
                // Minutes are reduced to those left after whole hours: 3700 seconds gives 61 - 60
                // = 1, so the result is 1h 1m.
                min = min - (hour * 60);
		        strTime = string.Format("{0}h {1}m", hour, min);
                return strTime;
            }
            else if(min >= 1)
            {
		        // Under an hour only whole minutes are shown, so 125 seconds gives 2m.
		        strTime = string.Format("{0}m", min);
                return strTime;
            }
            else
            {
		        strTime = string.Format("{0}s", i_sec);
                return strTime;
            }
        }
        
        return strTime;
    }
}
}
