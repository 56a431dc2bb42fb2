/*
 * Singleton base for Unity components: SetSingle stores this component in a static slot,
 * destroying it and throwing on a failed cast or an already filled slot, and RemoveSingle clears
 * it. The instance getter tries to fill an empty slot through a creation hook, but returns null
 * once the application quits.
 */
using UnityEngine;
using System;
using System.Reflection;
using System.Diagnostics;

namespace Zenvavan.Core
{
	public abstract class BaseMonoSingleton<T> : MonoBehaviour where T : class
	{
	    protected static T s_instance = null;
		protected static bool m_bEnableRecreate = true;
		protected static bool m_bCreated = false;
		protected static bool m_bQuitApplication = false;
		
		public static bool IsInstance()
		{
			return ( s_instance != null );
		}
		
		protected abstract void Awake();

		protected virtual void RemoveSingle()
		{
			// Object casts force reference comparison, so only the registered component empties
			// the slot.
			if( (object)s_instance == (object)this)
			{
				s_instance = null;
			}
		}
		
		protected virtual bool SetSingle()
		{
			if( s_instance == null)
			{
				T pS = this as T;
				if( pS == null)
				{
					Destroy( this );
					throw new Exception( string.Format( "invalid casting '{0}'.", typeof(T).Name ) );
				}
				
				s_instance = pS;
			}
			else
			{
					Destroy( this );
					throw new Exception( string.Format( "one more instance '{0}'.", typeof(T).Name ) );
			}
			
			return true;
		}
		
		protected static void CreateInstance()
		{
		}
		protected abstract void OnDestroy();

		protected virtual void OnApplicationQuit()
		{
			m_bQuitApplication = true;
		}

		protected BaseMonoSingleton()
		{
		}

		public static T instance
		{
			get
			{
				if(s_instance == null)
				{
					var st = new StackFrame(1);
					UnityEngine.Debug.Log(st.ToString());
					if( m_bQuitApplication == true ) 
						return null;

					if( m_bCreated == true && m_bEnableRecreate == false ) 
						return null;
					
					// if not do next fot private constructor..
					Type CC = typeof(T);
					// Only a static non-public CreateInstance declared on T itself is found;
					// otherwise the empty base one runs and null can be returned.
					MethodInfo mc = CC.GetMethod("CreateInstance", BindingFlags.Static | BindingFlags.NonPublic);
					if(mc != null)
					{
						mc.Invoke(null, null);
					}
					else	CreateInstance();
				}
			
				// Set even when the slot is still null, so with recreation disabled later reads of
				// an empty slot return null.
				m_bCreated = true;
				return s_instance;
			}
		}
	}
}
