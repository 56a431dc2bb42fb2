/*
 * A portal whose entry does nothing except write "PotalClear" to the log.
 */
using UnityEngine;

using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game
{
	public class PotalClear : IPotal
	{
		protected override void onExecutePotal(IActor i_enterActor)
		{
			Debug.Log("PotalClear");
		}
	}
}
