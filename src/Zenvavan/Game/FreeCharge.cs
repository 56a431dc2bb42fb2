/*
 * Asks C2SModule.Promotion.Show to display a forced offerwall promotion, and logs a debug line
 * when the call returns false.
 */
#pragma warning disable 162
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game
{
	public class FreeCharge 
	{
		public static void OnOfferWall()
		{
			Debug.Log("FreeCharge_OnOfferWall");
			
		   	 C2SModule.Parameter parameter = new C2SModule.Parameter();
		   	 parameter["type"] = "offerwall";
		   	 parameter["forced"] = true;
		   	 C2SModule.Error error;
		
		   	 if (!C2SModule.Promotion.Show(parameter, out error))
		   	 {
		   	     Debug.Log("FreeCharge_OnOfferWall_Show_Error");
		   	 }
		}
	}
}
