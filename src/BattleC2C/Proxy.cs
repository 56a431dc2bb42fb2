/*
 * Sends the P2P_Chat remote call to one or more hosts. Each overload builds a message with the
 * call's ID first and the marshaled chat text after it. It then passes the message to the
 * inherited RmiSend with the targets and send context, and returns RmiSend's result. GetRmiIDList
 * reports the IDs this proxy covers.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


using Nettention.Proud;

namespace BattleC2C
{
	class Proxy : Nettention.Proud.RmiProxy
	{
		const string RmiName_P2P_Chat = "P2P_Chat";
		/// <summary>
		/// RmiName_First aliases the first RMI name, which in this class is P2P_Chat.
		/// </summary>
		const string RmiName_First = RmiName_P2P_Chat;

		public Proxy()
		{
		}

		public bool P2P_Chat(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string chatText)
		{
			Message msg = new Message();
			RmiID rmiID = Common.P2P_Chat;
			msg.Write(rmiID);
			Marshaler.Write(msg, chatText);
			
			// The single host is wrapped in a one-element array so both overloads end in the same
			// RmiSend call.
			HostID[] __targets = new HostID[1];
			__targets[0] = remote;
			return RmiSend(__targets, rmiContext, msg, RmiName_P2P_Chat, Common.P2P_Chat);
		}

		public bool P2P_Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string chatText)
		{
			Message msg = new Message();
			RmiID rmiID = Common.P2P_Chat;
			msg.Write(rmiID);
			Marshaler.Write(msg, chatText);
			
			return RmiSend(remotes, rmiContext, msg, RmiName_P2P_Chat, Common.P2P_Chat);
		}

		public override RmiID[] GetRmiIDList()
		{
			// The list comes from Common, which also supplies the P2P_Chat ID written into each
			// message above.
			return Common.RmiIDList;
		}
	}
}
