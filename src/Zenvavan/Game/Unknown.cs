/*
 * Fallback ID, text and grey colour for unknown entries.
 */
using UnityEngine;

namespace Zenvavan.Game
{
	public class UNKNOWN
	{
		public const int	ID	= -1;
		public const string	STR	= "Unknown";
		static public Color	CLR	= Color.grey;
	}
}
