/*
 * Declares the one BattleC2C message id, P2P_Chat at 7001, and an array listing it.
 */
namespace BattleC2C
{
	using System.Net.Sockets;
	using Nettention.Proud;

	/// <summary>
	///  BattleC2C 프로토콜
	/// </summary>
	internal class Common
	{
		public const RmiID P2P_Chat = (RmiID)7001;
		
		public static RmiID[] RmiIDList = new RmiID[]
		{
			P2P_Chat,
			};
	}
}
