/*
 * Produces pseudo-random integers from a 32-bit seed held by a singleton. RandomSyncGenerator
 * reseeds it from the current battle or lobby server time before every draw, so any side reading
 * the same time value gets the same number. Each draw advances the seed with one of two
 * multiply-add generators, chosen by a shared flag, and then reduces the result to a bound or
 * range.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using System;

namespace Zenvavan.Common.Util
{
	// Game Client is Synchronized With Actual Server Time (If Server Time Get Using Random Time Value(Stage/Monster....etc..), Game Client must have a same value.
	// It's Not For Safety Or Anything.
	public class RandomSyncGenerator
	{
		/// <summary>
		/// Returns 0 offline and also when no client is active, which also logs. Otherwise battle
		/// server time takes priority over lobby server time, cast to uint.
		/// </summary>
		static uint pSeed
		{
			get
			{
				uint _ret = 0;
                if (NetworkManager.instance.IsOffLineMode())
                {
                    return _ret;
                }
                else
                {
                    if (NetworkManager.instance.pActiveBattleClient)
                    {
                        _ret = (uint)NetworkManager.instance.pBattleServerTime;
                    }
                    else if (NetworkManager.instance.pActiveLobbyClient)
                    {
                        _ret = (uint)NetworkManager.instance.pLobbyServerTime;
                    }
                    else
                    {
                        Debug.Log("Can not use Random Seed");
                    }
                }
				
				return _ret;
			}
		}

		/// <summary>
		/// Because it reseeds first, two calls made while the server time is unchanged return the
		/// same value for the same bound.
		/// </summary>
		static public uint get(uint uiMaxVal)
		{
			CRandomManager.instance.SetRandomSeed(pSeed);
			return CRandomManager.instance.Random(uiMaxVal);
		}

		static public uint get(uint uiMinVal, uint uiMaxVal)
		{
			CRandomManager.instance.SetRandomSeed(pSeed);
			return CRandomManager.instance.Random(uiMinVal, uiMaxVal);
		}
	}

	// For Simple Sync., We Only Send The Time(as seed) And It's Used For Remote Client ( Player Character No.) on Server AND Other Client.
	public class CRandomManager : BaseSingleton<CRandomManager>
	{
		uint m_uiRandomSeed = 0;
		/// <summary>
		/// Shared by every caller of the singleton; flipping it changes the results that
		/// RandomSyncGenerator returns.
		/// </summary>
		bool m_bComplexRandom = false;

		public CRandomManager()
			: base()
		{
		}

		public void SetRandomSeed(  uint uiRandomSeed )
		{
			m_uiRandomSeed = uiRandomSeed;
		}

		public uint Random( uint uiMaxVal )
		{
			uint uiRandVal;

			if (m_bComplexRandom)
			{
				uiRandVal = ComplexRandom();
			}
			else
			{
				uiRandVal = SimpleRandom();
			}

			// A bound of 0 means no bound, so the raw output is returned: 0 to 32767 in simple
			// mode, or up to 2^31 - 1 in complex mode.
			if( uiMaxVal == 0 )
			{
				return uiRandVal;
			}
			else
			{
				return uiRandVal % uiMaxVal;
			}
		}
		
		public uint Random(uint uiMinVal, uint uiMaxVal)
		{
			if (uiMinVal > uiMaxVal)
			{
				uint uiTempVal = uiMinVal;
				uiMinVal = uiMaxVal;
				uiMaxVal = uiTempVal;
			}
			// The bounds are inclusive. For 3 and 7, in either order, the width is 5, Random(5)
			// gives 0 to 4, and adding 3 gives 3 to 7.
			return Random(uiMaxVal - uiMinVal + (uint)1) + uiMinVal;
		}

		public bool TrueOrFalse()
		{
			return (Random(2) == 1) ? true : false;
		}

		public void SetRandomAsComplex(  bool bComplex )
		{
			m_bComplexRandom = bComplex;
		}

		uint SimpleRandom()
		{
			// Advances the seed with uint wraparound and keeps bits 16 to 30, so the result runs
			// from 0 to 32767.
			return (((m_uiRandomSeed = m_uiRandomSeed * 0x343fd + 0x269ec3) >> 16) & 0x7FFF);
		}

		/// <summary>
		/// Steps a copy of the seed three times, taking 11 bits and then two 10-bit pieces. Each
		/// shift by 10 clears the low bits, so each XOR appends its piece, for a 31-bit result.
		/// </summary>
		uint ComplexRandom()
		{
			uint uiRandomSeed = m_uiRandomSeed;
			
			uiRandomSeed = uiRandomSeed * 1103515245 + 12345;
			
			uint retVal = ((uiRandomSeed / 65536) % 2048);
			
			uiRandomSeed = uiRandomSeed * 1103515245 + 12345;
			
			retVal <<= 10;
			retVal ^= ((uiRandomSeed/65536) % 1024);   
			
			uiRandomSeed = uiRandomSeed * 1103515245 + 12345;
			
			retVal <<= 10;
			retVal ^= ((uiRandomSeed/65536) % 1024); 
			
			m_uiRandomSeed = uiRandomSeed;
			
			return retVal;
		}
	}
}
