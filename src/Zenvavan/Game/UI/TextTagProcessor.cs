/*
 * Replaces brace tags in text with a newline or with caller-set strings. setTargetString stores
 * one value per eTarget slot in a static array, and apply passes the text through every registered
 * tag processor in turn. Each processor is a plain String.Replace. The tag table is built on the
 * first apply call and shared by all later calls.
 */
using System;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class TextTagProcessor
	{
		
		/// <summary>
		/// Each value is an index into m_strTarget. CNT sizes that array, so it must stay last.
		/// </summary>
		public enum eTarget
		{
			Player=0, 
			TargetPlayer,
			Job,
			SelectJob,
			TargetStage,
            NeedLevel,
            UpgradeOption,
            PlayerLevel,
            Version,
            TargetTown,
			CNT,
		}

		/// <summary>
		/// Returns i_strSrc with every occurrence of i_strTag replaced.
		/// </summary>
		delegate string Processor(string i_strTag, string i_strSrc);
		
		
		private class imp
        {
			public static string tagEnter(string i_strTag, string i_strSrc)
			{
				// The {N} tag needs no slot; it always becomes a newline.
				return i_strSrc.Replace( i_strTag, "\n" );
			}

			public static string tagPlayer(string i_strTag, string i_strSrc)
			{
				// Slots are read at apply time, so setTargetString must run before the text is
				// applied. An unset slot is null, and String.Replace with a null value removes the
				// tag.
				return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.Player]);
			}

			public static string tagTargetPlayer(string i_strTag, string i_strSrc)
			{
				return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.TargetPlayer]);
			}

			public static string tagJob(string i_strTag, string i_strSrc)
			{
				return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.Job]);
			}

			public static string tagSelectJob(string i_strTag, string i_strSrc)
			{
				return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.SelectJob]);
			}

			public static string tagTargetStage(string i_strTag, string i_strSrc)
			{
				return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.TargetStage]);
			}

            public static string tageNeedLevel(string i_strTag, string i_strSrc)
            {
                return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.NeedLevel]);
            }

            public static string tageUpgradeOption(string i_strTag, string i_strSrc)
            {
                return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.UpgradeOption]);
            }

            public static string tagePlayerLevel(string i_strTag, string i_strSrc)
            {
                return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.PlayerLevel]);
            }

            public static string tageVersion(string i_strTag, string i_strSrc)
            {
                return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.Version]);
            }

            public static string tagTargetTown(string i_strTag, string i_strSrc )
            {
                return i_strSrc.Replace(i_strTag, m_strTarget[(int)eTarget.TargetTown]);
            }

		}
		
		/// <summary>
		/// Null until the first apply call fills it through onRegister.
		/// </summary>
		static Dictionary<string, Processor>  ms_dicTagProcessor		= null;
		

		/// <summary>
		/// For example, setTargetString(eTarget.Player, "Hero") puts "Hero" in slot 0.
		/// </summary>
		static string[] m_strTarget = new string[(int)eTarget.CNT];

		public static void setTargetString(eTarget i_taget, string i_str)
        {
			m_strTarget[(int)i_taget] = i_str;
		}
		
		
        /// <summary>
        /// A new tag needs an eTarget slot, a processor in imp and an entry here.
        /// </summary>
        static void onRegister( Dictionary<string, Processor> i_dicTagProcessor )
        {
			i_dicTagProcessor["{N}"] = new Processor( imp.tagEnter);
			
			
			i_dicTagProcessor[ "{Player}" ] = new Processor( imp.tagPlayer );
			i_dicTagProcessor[ "{TargetPlayer}" ] = new Processor( imp.tagTargetPlayer );
			i_dicTagProcessor[ "{Job}" ] = new Processor( imp.tagJob );
			i_dicTagProcessor[ "{SelectJob}" ] = new Processor( imp.tagSelectJob ); 
			i_dicTagProcessor[ "{TargetStage}" ] = new Processor( imp.tagTargetStage );

            i_dicTagProcessor["{NeedLevel}"] = new Processor(imp.tageNeedLevel);

            i_dicTagProcessor["{UpgradeOption}"] = new Processor(imp.tageUpgradeOption);

            i_dicTagProcessor["{PlayerLevel}"] = new Processor(imp.tagePlayerLevel);
            i_dicTagProcessor["{Version}"] = new Processor(imp.tageVersion);

            i_dicTagProcessor["{TargetTown}"] = new Processor(imp.tagTargetTown);
		}
		
		
		
		static public string apply( string i_strScr )
        {
			if( null == ms_dicTagProcessor )
            {
                ms_dicTagProcessor = new Dictionary< string, Processor >();
				
				onRegister( ms_dicTagProcessor );
			}
			
			string i_strResult = i_strScr;
			
			// Each pass works on the previous pass's result. With Player set to "Hero" and
			// PlayerLevel set to "12", "{Player} Lv{PlayerLevel}" becomes "Hero Lv12".
			foreach(KeyValuePair<string, Processor> iter in ms_dicTagProcessor)
			{
				i_strResult = iter.Value( iter.Key, i_strResult );
			}
			
			return i_strResult;
		}
		
		/// <summary>
		/// Rewrites the label's text in place, so the label must not be null.
		/// </summary>
		static public void apply(  UILabel i_labelTarget )
		{
			i_labelTarget.text = apply( i_labelTarget.text );
		}
	

			
	}
}
