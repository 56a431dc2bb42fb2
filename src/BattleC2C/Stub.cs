/*
 * Decodes incoming peer messages for a single chat call. ProcessReceivedMessage reads the RMI ID.
 * For the chat ID it unmarshals one string, fills an RmiContext and invokes the P2P_Chat delegate,
 * wrapping the call in optional notify and profiling hooks. Any other ID rewinds the message and
 * returns false.
 */
namespace BattleC2C
{
	internal class Stub : Nettention.Proud.RmiStub
	{
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
		#region delegate declaration

		public delegate bool P2P_ChatDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string chatText );
		#endregion


		#region delegate instance
		/// <summary>
		/// The default handler returns false, so until a real handler is assigned, every chat
		/// message triggers the not-implemented warning in ProcessReceivedMessage.
		/// </summary>
		public P2P_ChatDelegate P2P_Chat = new P2P_ChatDelegate( (remote, rmiContext, chatText) => { return false; } );
		#endregion


		#region rmi name
		private const string RmiName_P2P_Chat = "P2P_Chat";
		private const string RmiName_First = "P2P_Chat";
		#endregion

		public Stub()
		{
		}

		public override bool ProcessReceivedMessage( Nettention.Proud.ReceivedMessage pa, object hostTag )
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;

			// A missing sender ID only produces a warning; decoding continues with that remote
			// value.
			if (remote == Nettention.Proud.HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;

			// Saved so that an unreadable or unknown ID can rewind the message to where it stood
			// before this stub read from it.
			int originalReadOffset = __msg.ReadOffset;
			Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.RmiID_None;
			if (!__msg.Read(out rmiID))
			{
				__msg.ReadOffset = originalReadOffset;
				return false;
			}

			switch ((int)rmiID)
			{
				case 7001:
					{
						Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
						__ctx.sentFrom = pa.RemoteHostID;
						__ctx.relayed = pa.IsRelayed;
						__ctx.hostTag = hostTag;

						string __funcName = "P2P_Chat";

						string chatText;
						Nettention.Proud.Marshaler.Read(__msg, out chatText);
						core.PostCheckReadMessage(__msg, __funcName);

						if(enableNotifyCallFromStub)
						{
							System.String __NotifyString = string.Empty;
							__NotifyString += chatText.ToString() + ",";

							NotifyCallFromStub(Common.P2P_Chat, __funcName, __NotifyString);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary before;
							before.rmiID = Common.P2P_Chat;
							before.rmiName = __funcName;
							before.hostID = remote;
							before.hostTag = hostTag;
							BeforeRmiInvocation(before);
						}
						// Taken just before the handler runs, so the profiled elapsed time covers
						// the handler and any not-implemented warning, but not the unmarshalling.
						long __fpstartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

						bool __ret = P2P_Chat(remote, __ctx, chatText );
						if (!__ret)
						{
							core.ShowNotImplementedRmiWarning(__funcName);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary after;
							after.rmiID = Common.P2P_Chat;
							after.rmiName = __funcName;
							after.hostID = remote;
							after.hostTag = hostTag;
							after.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __fpstartTime;
							AfterRmiInvocation(after);
						}
					}
					// Returns true even when the handler returned false, so the message counts as
					// consumed either way.
					return true;

			}

			__msg.ReadOffset = originalReadOffset;
			return false;
		}

	}
}
