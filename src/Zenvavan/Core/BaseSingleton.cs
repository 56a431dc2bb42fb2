/*
 * Lazy singleton base for plain classes: the constructor stores each new T in the static slot,
 * throwing if it is already filled or the cast fails. instance and SafeCreate run new T() only
 * while the slot is empty; the constructor has already saved the object.
 */
using System;

namespace Zenvavan.Core
{
	public abstract class BaseSingleton<T> where T : class, new()
	{
		protected static T s_instance = null;

		protected BaseSingleton()
		{
			if ( s_instance != null )
				throw new Exception( string.Format( "one more instance '{0}'.", typeof(T).Name ) );

			T pS = this as T;
			if ( pS == null )
				throw new Exception( string.Format( "invalid casting '{0}'.", typeof(T).Name ) );

			s_instance = pS;
		}

		public static T instance
		{
			get
			{
				if ( s_instance == null )
					new T();
				
				return s_instance;
			}
		}
		
		~BaseSingleton(){}
		
		public static bool IsInstance()
		{
			return (s_instance != null);
		}

		public static void SafeCreate()
		{
			if ( IsInstance() == false )
				new T();
		}
	}
}
