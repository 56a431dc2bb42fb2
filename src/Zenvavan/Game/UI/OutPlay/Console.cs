/*
 * A debug console singleton made of a text list and an input field, both hidden at start. They are
 * shown or hidden by ToggleShow, which is hooked to MainFramework's menu button event. OnParse
 * lowercases the typed line and checks it against command strings in a fixed order. Branches that
 * return stop parsing, while the others let later checks run too. A line that reaches
 * CTableManager.excuteCheatItem is offered to it before the remaining commands. The static
 * AddMessage is the output path: it writes to the on-screen list when an instance exists and
 * always forwards to Util.Log.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Game.TestBed;
using Zenvavan.Game.Tutorial;
using Zenvavan.External;

namespace Zenvavan.Game.UI.OutPlay
{
	public class Console : BaseMonoSingleton<Console> {
		
		/// <summary>
		/// Static flag flipped by the "packet" command and exposed through pOutputPacket.
		/// </summary>
		static private bool m_bOutputPacket = false;
		
		UITextList m_cTextList = null;
		UIInput	   m_cInput	   = null;
		
			
		[SerializeField]
		UILabel m_cVersionInfo = null;
		
		//cheat key받은 로그 드로잉 하기 위한 인스턴스
		InGameLog m_cInGameLog = null;
		
		public UILabel pVersionInfo
		{
			get
			{
				return m_cVersionInfo;
			}
		}
		
		public InGameLog pInGameLog
		{
			get
			{
			  // Created on first read by adding an InGameLog component to this object; later reads
			  // reuse it.
			  if(null == m_cInGameLog)
			  {
				  m_cInGameLog = gameObject.AddComponent<InGameLog>();
			  }
				return m_cInGameLog;
			}
		} 
		
		public static bool pOutputPacket
		{
			set
			{
				m_bOutputPacket = value;
			}
			get
			{
				return m_bOutputPacket;
			}
		}
		
		protected override void Awake ()
		{			
			SetSingle();
		}
		
		protected override void OnDestroy()
		{
			RemoveSingle();
		}
		
		void Start()
		{
			m_cTextList	= gameObject.GetComponentInChildren<UITextList>();
			m_cInput	= gameObject.GetComponentInChildren<UIInput>();
			
			if(UIWorld.S_FONT != null)
			{
				m_cTextList.textLabel.trueTypeFont	= UIWorld.S_FONT;
				
				m_cInput.label.trueTypeFont			= UIWorld.S_FONT;
				
				m_cVersionInfo.trueTypeFont			= UIWorld.S_FONT;
				
			}
			
			
			MainFramework.instance.On_MenuButtonClick	+= ToggleShow;
			
			if(m_cTextList == null)
			{
				Zenvavan.Framework.Util.Log("Consol instance wrong");
				return;
			}
			
			 // Empties the list and then hides both widgets, so the console starts closed.
			 m_cTextList.Clear();
			
			
			m_cTextList.gameObject.SetActive(false);
			
			m_cInput.gameObject.SetActive(false);
		}
		
		
		public void ToggleShow()
		{
			
			// Toggling does nothing unless Debug.pShowLog is true.
			if(Debug.pShowLog == false)
			{
				return;
			}
			
			
			if(m_cTextList == null)
			{
				return;
			}
			Debug.Log("Toggle Show");
			// The list and the input are each inverted on their own, so they stay in step only
			// because Start hid both.
			m_cTextList.gameObject.SetActive( !m_cTextList.gameObject.activeSelf );
			
			m_cInput.gameObject.SetActive( !m_cInput.gameObject.activeSelf );

			
			// The version label is rebuilt on every toggle from VERSION_PACKET and the account's
			// version code.
			m_cVersionInfo.text	= " VERSION_PACKET :" + global::Zenvavan.Common.Version.VERSION_PACKET +
						          "\n Build Version : " + AccountInfo.instance.pVersionCode;
		}
		
		static public void AddMessage( string i_strMessage )
		{
			if( null != Console.instance)
			{
				Console.instance.AddConsoleMessage(i_strMessage);
			}
			Zenvavan.Framework.Util.Log( i_strMessage );
		}
		
		public void AddConsoleMessage( string i_strMessage )
		{
			if(m_cTextList == null)
			{
				return;
			}
			
			m_cTextList.Add( i_strMessage );
		}
		
		public string GetFromClipboard()
		{
			TextEditor te = new TextEditor();
			// TextEditor.Paste copies the system clipboard into te's content, and that text is
			// returned.
			te.Paste();
			return te.content.text;
		}
		
		public void OnConsoleExcute()
		{
			// Runs whatever is currently in the input field.
			OnParse( m_cInput.value );
		}
		
		
		public void OnParse( string i_strInput )
		{
			if( string.IsNullOrEmpty( i_strInput ) == true )
			{
				return;
			}
			
			// Lowercasing makes every command case-insensitive. It also lowercases the chat text
			// sent through "s:".
			string instr = i_strInput.ToLower();
			
			// With the "s:" prefix, the rest of the line is sent as chat from the selected hero
			// with an empty receiver name; "s:hello" sends "hello". Without a NetworkManager or a
			// selected hero nothing is sent, but the line is still consumed.
			if( ( instr.Length > 1 ) &&
				( instr.ToCharArray()[0] == 's' ) &&
				( instr.ToCharArray()[1] == ':' ))
			{
				
				if( NetworkManager.IsInstance() == true &&
					NetworkManager.instance.pSelectedHeroInfo != null )
				{
					
					string strPlayerName 			= NetworkManager.instance.pSelectedHeroInfo.pName;
					string strReceiverCharacterName = string.Empty;
				
					NetworkManager.instance.DoChat(250, strPlayerName, strReceiverCharacterName, new string( instr.ToCharArray ( 2, instr.Length-2)));
					
				}
				return;
			}
			
			if( instr == "exp up" )
			{
				NetworkManager.instance.DoExpUp( 1000 );
				return;
			}
			
				
			if( instr == "test" )
			{
				PopupMessage.alimMessage(2);
				PopupMessage.alimMessage(3);
			}
			
			if( instr == "lv up" )
			{
				// Requests exactly the experience that UIPlayer reports in pNextNeedExp.
				NetworkManager.instance.DoExpUp( UIPlayer.instance.pNextNeedExp );
			}
			
			if( instr.Contains( "set skill" ) )
			{
				// Parses "set skill <code> <slot>". For example, "set skill 1201 3" gives code
				// 1201 and slot 3, and the slot is cast to byte. If there is no space after the
				// code, IndexOf returns -1 and Substring throws. Non-numeric parts make int.Parse
				// throw.
				int i = instr.IndexOf( "set skill " ) + "set skill ".Length;
				
				string strRemoveTag 	= instr.Substring( i );
				
				//공백의 인덱스 찾기..
				i = strRemoveTag.IndexOf( " " );
				
				//skill code 
				string strSkillCode 	= strRemoveTag.Substring( 0, i );
				
				int    nSkillCode		= int.Parse( strSkillCode );
				
				//공백 스킵하기..
				i = i+1;
				
				//skill slot index
				int skillslotIndex	= int.Parse( strRemoveTag.Substring( i, strRemoveTag.Length - i ) );
				
				NetworkManager.instance.DoEquipSkill( nSkillCode, (byte)skillslotIndex  );
			}
			
			if( instr.Contains( "lern skill " ) )
			{
				int i = instr.IndexOf( "lern skill " ) + "lern skill ".Length;
				
				// The text after "lern skill " must be a whole integer, or int.Parse throws.
				i 		= int.Parse( instr.Substring( i ) );
				
				NetworkManager.instance.DoLearnSkill( i );
			}
			
			if( instr.Contains( "upgrade skill " ) )
			{
				int i = instr.IndexOf( "upgrade skill " ) + "upgrade skill ".Length;
				
				i 		= int.Parse( instr.Substring( i ) );
				
				NetworkManager.instance.DoUpgradeSkill( i );
			}
			
			if(instr.Contains( "view skill" ))
			{
				foreach(int skill in SkillSet.instance.GetSkillList())
				{
					AddMessage( "Equp Skill : " + skill );
				}
			
				foreach(int skill in NetworkManager.instance.pSkillInfo.GetHasSkill())
				{
					AddMessage( "Has Skill : " + skill );
				}
			}

			// Fills the special attack gauge to 1.0, but only when ActorManager reports at least
			// one player actor.
			if(instr.Contains( "c:charge" ) && ActorManager.instance != null)
			{
				IActor[] playerActor = ActorManager.instance.GetPlayer();
				
				if(playerActor.Length > 0)
				{
					SkillSet.instance.SetSpecialAttackGage(1.0f);

				}
				
			}

			if(instr == "ai debug")
			{
				AIWorld.debugToggle();
			}

			if(instr == "create pc")
			{
			
			}

			if(instr =="ai stop")
			{
				AIWorld.aiStopToggle();
			}
			
			if( instr.Equals("lobbylist"))
			{
				NetworkManager.instance.LobbyListReq();
			}
			
			if( instr.Equals("changelobby 1"))
			{
				NetworkManager.instance.LobbyMigrationReq( "Titan" );
			}
			
			if( instr.Equals("changelobby 2"))
			{
				NetworkManager.instance.LobbyMigrationReq( "Zenvavan" );
			}
			
			if(instr == "c:log")
			{
				pInGameLog.show = !pInGameLog.show;
			}
			
			if( instr == "c:fps" )
			{
				FPSShow.instance.ToggleShow();
			}
			
			//create item Cheat
			if( instr == "mshan")
			{
				UIItemCraftRecipe.sendCheat();
				UIReinforce.sendCheat();
				UIAutoParty.sendCheat();
				
				return;
			}
			
			if( instr =="mem")
			{
				MainFramework.instance.ToggleMemoryCheck();
			}
			
			if( instr =="trc")
			{
				CTableManager.instance.clearRow();
			}
			
			
			if(instr == "video mode")
			{
				UIWorld.instance.pVideoMode = !UIWorld.instance.pVideoMode;
				
				return;
			}
			
			// Every line not consumed by an earlier returning branch is offered here. A true
			// result ends parsing.
			if(CTableManager.instance.excuteCheatItem(instr) == true)
			{
				return;
			}
			
			if(instr == "reset intro")
			{
				PlayerPrefs.DeleteKey("INTRO_STARTED");
				
				AddMessage("reset intro complete!!!!");
				
				return;
			}
			
			// Uses Contains rather than equality, so any line that includes "account" prints the
			// account info and stops.
			if(instr.Contains("account"))
			{
				AccountManager.instance.OutputInfo();
				
				return;
			}
			
			if(instr.Contains("clear log"))
			{
				NetworkManager.instance.StageClearLog();
				
				return;
			}
			
			
			if(instr == "bv")
			{
				AddMessage(AccountInfo.instance.pVersionCode);
				
				
				AddMessage("Android version code " + Zenvavan.Framework.ThirdParty.UnityToDevice2.GetVersionCode());
				
				return;
			}
			
			//패킷 전송 로그
			if(instr == "packet")
			{
				pOutputPacket = !pOutputPacket;
				return;
			}
			
			if(instr == "tra")
			{
				// Requires a selected hero. "tra" clears all finished tutorials and empties the
				// ignore list.
				if( NetworkManager.IsInstance() == false ||
					NetworkManager.instance.pSelectedHeroInfo == null)
				{
					return;
				}
				
				NetworkManager.instance.pSelectedHeroInfo.RemoveFinishTutorialAll();
				TutorialManager.instance.pIgnoreList.Clear();
				
				AddMessage("Tutorial remove all");
				
				return;
			}
			
			if(instr.Contains("tr "))
			{
				if( NetworkManager.IsInstance() == false ||
					NetworkManager.instance.pSelectedHeroInfo == null)
				{
					return;
				}
				
				// "tr <n>" casts n to E_TUTORIAL. For example, "tr 5" unmarks step 5 as finished,
				// removes it from the ignore list if present, and then prints both lists.
				int i = instr.IndexOf( "tr " ) + "tr ".Length;
				
				string strRemoveTag 	= instr.Substring( i );
				
				TutorialManager.E_TUTORIAL nTutorialStep = (TutorialManager.E_TUTORIAL)(int.Parse(strRemoveTag));
				
				NetworkManager.instance.pSelectedHeroInfo.RemoveFinishTutorial(nTutorialStep);
				
				if(TutorialManager.instance.pIgnoreList.Contains(nTutorialStep) == true)
				{
					TutorialManager.instance.pIgnoreList.Remove(nTutorialStep);
				}
				
				AddMessage("==Finished Tutorial==");
				
				foreach(TutorialManager.E_TUTORIAL value in NetworkManager.instance.pSelectedHeroInfo.pTutorialList)
				{
					AddMessage(value.ToString());
				}
				
				AddMessage("==Ignored Tutorial==");
				
				foreach(TutorialManager.E_TUTORIAL value in TutorialManager.instance.pIgnoreList)
				{
					AddMessage(value.ToString());
				}
				
				return;
			}
			
			if(instr == "ti")
			{
				if(NetworkManager.IsInstance() == false ||
					NetworkManager.instance.pSelectedHeroInfo == null ||
					TutorialManager.IsInstance() == false)
				{
					return;
				}
				
				AddMessage("==Finished Tutorial==");
				
				foreach(TutorialManager.E_TUTORIAL value in NetworkManager.instance.pSelectedHeroInfo.pTutorialList)
				{
					AddMessage(value.ToString());
				}
				
				AddMessage("==Ignored Tutorial==");
				
				foreach(TutorialManager.E_TUTORIAL value in TutorialManager.instance.pIgnoreList)
				{
					AddMessage(value.ToString());
				}
				
				return;
			}
			
			if(instr == "tp")
			{
				TutorialManager.instance.Pause();
				
				return;
			}
			
			//튜토리얼 Resume
			if(instr == "tre")
			{
				TutorialManager.instance.Resume();
				
				return;
			}

			//프롤로그 진행중 패스 처리 치트
			if(instr == "c:pstage pass")
			{
				// Leaves the stage only when SceneManager reports a prologue stage.
				if(SceneManager.instance.IsPrologueStage() == false)
				{
					return;
				}

				NetworkManager.instance.pEntryClient.ExitFromPrologueStage();

				return;
			}

			// clip board copy
			if(instr.Contains("cc "))
			{
				// "cc <a> <b>" passes the first two space-separated words to SetClipBoard. With
				// fewer than two words nothing happens.
				int i = instr.IndexOf( "cc " ) + "cc ".Length;
				
				string strRemoveTag 	= instr.Substring( i );
				
				System.Collections.Generic.List<string> commandList = new System.Collections.Generic.List<string>();
				commandList.AddRange(strRemoveTag.Split(' '));
				if(commandList.Count > 1)
				{
					Zenvavan.Framework.ThirdParty.UnityToDevice2.SetClipBoard(commandList[0],commandList[1]);
				}

				return;
			}

			//UIWorld Toggle
			if(instr == "uiworld")
			{
				if(UIWorld.instance.gameObject.activeSelf == true)
				{
					UIWorld.instance.gameObject.SetActive(false);

					return;
				}

				UIWorld.instance.gameObject.SetActive(true);

				return;
			}

			if(instr == "uid")
			{
				if(UIWorld.IsInstance() == true)
				{
					// Destroys the UI root and then unloads assets that are no longer referenced.
					GameObject.Destroy(UIWorld.instance.gameObject);
					
					Resources.UnloadUnusedAssets();
					
					AddMessage(" ui delete success ");
					
					return;
				}
				
				AddMessage(" ui no instance");
				
				return;
			}

			if(instr == "uic")
			{
				if(UIWorld.IsInstance() == false)
				{
					// Reads UIWorld.instance even though IsInstance is false, and reports success
					// only if the getter returns an object.
					if(null != UIWorld.instance)
					{
						AddMessage(" ui Create success ");
					}
				}
				else
				{
					AddMessage("ui Exist");
				}

				return;
			}

			//클리어 상태
			if(instr == "clear state")
			{
				AddMessage("Monster Count : " + NetworkManager.instance.pBattleClient.pSpawnCount);

				IActor[] monsters = ActorManager.instance.GetMonster(); 
				foreach(IActor monster in monsters)
				{
					// Monster HP goes to Debug.Log with the animator as context, not to the
					// console list.
					Debug.Log("HP : " + monster.pCurrentHP, monster.pAnimator);
				}

				foreach(int clear in NetworkManager.instance.pBattleClient.pClearEvent)
				{
					AddMessage("Clear Stack : :" + clear);
				}
			}
			
			
			if( instr.Contains( "preload " ))
			{
				int i = instr.IndexOf( "preload " ) + "preload ".Length;
				
				i 		= int.Parse( instr.Substring( i ) );
				// Stores the parsed number in the static AssetLoader2.ms_nPreload and echoes it
				// back.
				AssetLoader2.ms_nPreload = i;
				
				AddMessage("AssetLoader2.ms_nPreload : " + AssetLoader2.ms_nPreload);
			}
			
			if(instr == "showhiveevent")
			{
				Debug.Log("showhiveevent");
				ThirdPartyManager.instance.ShowHiveEvent( true, null );
			}
			
			if(instr == "showhivenotice")
			{
				ThirdPartyManager.instance.ShowHiveNotice( true, null );
			}
			
			if(instr == "showhiveofferwall")
			{
				ThirdPartyManager.instance.ShowHiveOfferWall( true, null );
			}
			
			if( instr == "change asia")
			{
				// OnChnageServerResult is the callback, and it only logs " change Failed".
				AccountManager.instance.ChangeServer(ApplicationVersion.E_SERVER_TYPE.E_ASIA, OnChnageServerResult );
			}
			
			if( instr == "change etc")
			{
				AccountManager.instance.ChangeServer(ApplicationVersion.E_SERVER_TYPE.E_ETC, OnChnageServerResult );
			}
		}
		
		private void OnChnageServerResult()
		{
			Debug.Log(" change Failed");
		}
	}
}
