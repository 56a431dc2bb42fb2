/*
 * Holds the app-wide UI as a singleton. The HUD, in-game, menu, popup and effect layers are built
 * through their instancers and kept in fields. Each layer is shown or hidden by switching its
 * cameras. Inspector tables map game enums to string-table codes, sprite names and colors.
 * SafeCreate finds an existing instance or loads the prefab asynchronously and keeps it across
 * scene loads. The effect layer is built in Awake and the popup layer on first pPopup access. HUD,
 * in-game and menu are built only by initIngameUI.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Game;
using Zenvavan.Game.Actor.AI;
using static Zenvavan.Game.AIWorld;
using Zenvavan.Game.UI;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	using Camera = UnityEngine.Camera;
	public class UIWorld : BaseMonoSingleton<UIWorld>
	{
		/// <summary>
		/// ui구조
		/// UIRoot
		/// 	-> HUD
		/// 	-> Menu
		/// 	-> Popup
		/// UIManualLocator
		/// AppProcessor
		/// </summary>
		
		public const string KEY_SELECT		= "_sel";
		public const string KEY_DISABLE		= "_dis";

		#region inspector variable
		/// <summary>
		/// Each instancer builds its layer only when excute or excuteWithoutLayer is called on it.
		/// Until then the matching controller field stays null.
		/// </summary>
		[SerializeField] ZenvavanInstanser m_instHud = null;
		[SerializeField] ZenvavanInstanser m_instInGame = null;
		[SerializeField] ZenvavanInstanser m_instMenu = null;
		[SerializeField] ZenvavanInstanser m_instPopup = null;
		[SerializeField] ZenvavanInstanser m_instEffect = null;
		/// <summary>
		/// A scene object that is switched together with the in-game layer and by pVideoMode.
		/// </summary>
		[SerializeField] GameObject			m_goIngameEffect = null;
		[SerializeField] CharacterCostumizer m_3dHero = null;
		/// <summary>
		/// Lookup tables filled in the inspector. The get methods below scan them in array order,
		/// so the first matching entry wins over any later duplicate.
		/// </summary>
		[SerializeField] GameEventInfo[] m_aGameEventInfo = null;
		[SerializeField] MailAttachInfo[] m_aMailAttachInfo = null;
		[SerializeField] GradeInfo[] m_aGradeInfo = null;
		[SerializeField] DifficultyInfo[] m_aDifficultyInfo = null;
		[SerializeField] ColorInfo[] m_aColorInfos = null;
		[SerializeField] JobInfo[] m_aJobInfo = null;
		[SerializeField] LevelColorInfo[] m_aLevelColorInfos = null;
		[SerializeField] FontInfo m_fontInfo = new FontInfo();
		#endregion

		#region private variable
		/// <summary>
		/// Shared by every UIWorld and returned by FontInfo.getFont. It starts null, so setFont
		/// gives labels a null font until something assigns it.
		/// </summary>
		static public UnityEngine.Font S_FONT = null;
		UIHudController m_hud = null;
		UIIngameController m_ingame = null;
		UIMenuController m_menu = null;
		UIPopupController m_popup = null;
		/// <summary>
		/// These three controllers are referenced directly from the inspector rather than built by
		/// an instancer.
		/// </summary>
		[SerializeField] UILoadingController m_loading;
		[SerializeField] UIMessageController m_message;
		[SerializeField] UIServerWaitingController m_serverWaiting;
		UIEffectController m_effect = null;
		[SerializeField] float m_indicatorOffset = 0.2f;
		#endregion private variable

		public UIRoot pUIRoot
		{
			get
			{
				// Searched again on every access, and null if no UIRoot is among the children.
				return GetComponentInChildren<UIRoot>();
			}
		}

		public UIHudController pHud
		{
			get
			{
				return m_hud;
			}
		}

		public UIIngameController pIngame
		{
			get
			{
				return m_ingame;
			}
		}

		public UIMenuController pMenu
		{
			get
			{
				return m_menu;
			}
		}

		public UIPopupController pPopup
		{
			get
			{
				// The first access builds the popup layer, with the load progress shown around it;
				// later accesses return the cached controller. With no instancer set, every access
				// logs an error and returns null.
				if( null == m_instPopup )
				{
					Debug.LogError ("null==m_instPopup", this);
				}
				else if( null == m_popup )
				{
					// 로드를 띄운다.
					UIWorldFunction.showLoadProgress();
					m_instPopup.excute();
					m_popup = m_instPopup.getComponent<UIPopupController>();
					if( null == m_popup )
					{
						Debug.LogError( "null==m_popup", this );
					}
					// 로드를 숨긴다.뾰로롱~
					UIWorldFunction.hideLoadProgress();
				}
				return m_popup;
			}
		}

		public UILoadingController pLoading
		{
			get
			{
				return m_loading;
			}
		}

		public UIMessageController pMessage
		{
			get
			{
				return m_message;
			}
		}

		public UIServerWaitingController pServerwaiting
		{
			get
			{
				return m_serverWaiting;
			}
		}

		public UIEffectController pEffect
		{
			get
			{
				return m_effect;
			}
		}

		public UnityEngine.Camera pHudCamera
		{
			get
			{
				// Reads the camera on the HUD instancer's own object, not on its children, and
				// gives null if there is none.
				return m_instHud.GetComponent<Camera>();
			}
		}

		public bool pActiveHud
		{
			set
			{
				// Needs initIngameUI first, because m_hud is null until then. pActiveIngame and
				// pActiveMenu have the same requirement.
				m_hud.gameObject.SetActive( value );
			}
		}

		public bool pActiveIngame
		{
			set
			{
				m_ingame.gameObject.SetActive( value );
			}
		}

		public bool pActiveMenu
		{
			set
			{
				m_menu.gameObject.SetActive( value );
			}
		}

		public bool pActiveLoading
		{
			get
			{
				return m_loading.gameObject.activeSelf;
			}
			set
			{
				m_loading.gameObject.SetActive( value );
			}
		}

		public bool pActiveServerWating
		{
			set
			{
				m_serverWaiting.gameObject.SetActive( value );
			}
		}

		public bool pActiveMessage
		{
			set
			{
				m_message.gameObject.SetActive( value );
			}
		}

		public CharacterCostumizer p3DHero
		{
			get
			{
				return m_3dHero;
			}
		}

		public float pIndicatorOffset
		{
			get
			{
				return m_indicatorOffset;
			}
		}

		/// <summary>
		/// 비디오(시네마) 모드에 대한 전체 UI 전환. true=시네마모드, false=아니다.
		/// </summary>
		public bool pVideoMode
		{
			get
			{
				return m_isVideoMode;
			}
			// Switches only plain Camera components, so any UICamera on these objects stays
			// enabled. The pVisiable flags are left unchanged.
			set
			{
				bool visible = !value;
				onSetVisiableCamera2( m_instInGame.gameObject, visible );
				onSetVisiableCamera2( m_goIngameEffect.gameObject, visible );
				
				m_isVideoMode = value;
			}
		}		
		
		bool m_visiableHud          = true;
		public bool pVisiableHud
		{
			get
			{
				return m_visiableHud;
			}
			set
			{
				if( value == m_visiableHud )
				{
					return;
				}
				m_visiableHud = value;
				onSetVisiableCamera( m_instHud.gameObject, value );
			}
		}
		
		bool m_visiableIngame       = true;
		bool m_isVideoMode			= false;	// 비디오 모드 체크. true=on, false=off.
		public bool pVisiableIngame
		{
			get
			{
				return m_visiableIngame;
			}
			set
			{
				// The early return compares only with the stored flag. After pVideoMode has turned
				// the cameras off, setting pVisiableIngame to its unchanged true value returns
				// here and does not turn them back on.
				if( value == m_visiableIngame )
				{
					return;
				}
				m_visiableIngame = value;
				onSetVisiableCamera( m_instInGame.gameObject, value );
				// The effect object is switched here too, but m_visiableIngameEffect is not
				// updated, so pVisiableIngameEffect can report a state that no longer matches.
				onSetVisiableCamera( m_goIngameEffect, value );
			}
		}
		
		bool m_visiableIngameEffect = true;
		public bool pVisiableIngameEffect
		{
			get
			{
				return m_visiableIngameEffect;
			}
			set
			{
				if( value == m_visiableIngameEffect )
				{
					return;
				}
				m_visiableIngameEffect = value;
				onSetVisiableCamera( m_goIngameEffect, value );
			}
		}
		
		bool m_visiableMenu         = true;
		public bool pVisiableMenu
		{
			get
			{
				return m_visiableMenu;
			}
			set
			{
				if( value == m_visiableMenu )
				{
					return;
				}
				m_visiableMenu = value;
				onSetVisiableCamera( m_instMenu.gameObject, value );
			}
		}
		
		bool m_visiablePopup        = true;
		public bool pVisiablePopup
		{
			get
			{
				return m_visiablePopup;
			}
			set
			{
				if( value == m_visiablePopup )
				{
					return;
				}
				m_visiablePopup = value;
				onSetVisiableCamera( m_instPopup.gameObject, value );
			}
		}
		
		bool m_visiableEffect       = true;
		public bool pVisiableEffect
		{
			get
			{
				return m_visiableEffect;
			}
			set
			{
				if( value == m_visiableEffect )
				{
					return;
				}
				m_visiableEffect = value;
				onSetVisiableCamera( m_instEffect.gameObject, value );
			}
		}

		/// <summary>
		/// Switches both Unity cameras and NGUI UICamera components, and a disabled UICamera also
		/// stops that layer from taking touch and click events. GetComponentsInChildren skips
		/// inactive children, so their cameras keep their current state.
		/// </summary>
		void onSetVisiableCamera( GameObject i_go, bool i_visiable )
		{
			Camera[] cams = i_go.GetComponentsInChildren<Camera>();
			foreach( Camera eachObj in cams )
			{
				eachObj.enabled = i_visiable;
			}

			UICamera[] cam = i_go.GetComponentsInChildren<UICamera>();
			foreach( UICamera eachObj in cam )
			{
				eachObj.enabled = i_visiable;
			}
		}

		void onSetVisiableCamera2( GameObject i_go, bool i_visiable )
		{
			Camera[] cams = i_go.GetComponentsInChildren<Camera>();
			foreach( Camera eachObj in cams )
			{
				eachObj.enabled = i_visiable;
			}
		}

		/// <summary>
		/// Returns the first matching entry's color, or white when no entry matches.
		/// </summary>
		public Color getColor( eColorType i_type )
		{
			foreach( ColorInfo tmpInfo in m_aColorInfos )
			{
				if( tmpInfo != null && tmpInfo.pType == i_type )
				{
					return tmpInfo.pColor;
				}
			}
			return Color.white;
		}

		/// <summary>
		/// Returns 0 for a null table or when nothing matches; null entries are skipped.
		/// </summary>
		public int getGradeCodeStringTable( eAIGrade i_grade )
		{
			if( m_aGradeInfo == null ) return 0;
			foreach( GradeInfo tmpInfo in m_aGradeInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pGrade == i_grade )
					{
						return tmpInfo.pCodeStringTable;
					}
				}
			}
			return 0;
		}

		public int getDifficultyCodeStringTable( eDifficulty i_difficulty )
		{
			if( m_aDifficultyInfo == null ) return 0;
			foreach( DifficultyInfo tmpInfo in m_aDifficultyInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pDifficulty == i_difficulty )
					{
						return tmpInfo.pCodeStringTable;
					}
				}
			}
			return 0;
		}

		public int getGameInfoCodeStringTable( Common.EVENT_BONUS_TYPE i_type )
		{
			if( m_aGameEventInfo == null ) return 0;
			foreach( GameEventInfo tmpInfo in m_aGameEventInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pGameEventType == i_type )
					{
						return tmpInfo.pCodeStringTable;
					}
				}
			}
			return 0;
		}		

		/// <summary>
		/// Searches the same way as getGameInfoCodeStringTable but returns the sprite name, or an
		/// empty string when nothing matches.
		/// </summary>
		public string getGameInfoIconSpriteName( Common.EVENT_BONUS_TYPE i_type )
		{
			if( m_aGameEventInfo == null ) return "";
			foreach( GameEventInfo tmpInfo in m_aGameEventInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pGameEventType == i_type )
					{
						return tmpInfo.pSpriteName;
					}
				}
			}
			return "";
		}

		public int getMailAttachInfoCodeStringTable( Common.Mail.MAIL_ATTACH_TYPE i_type )
		{
			if( m_aMailAttachInfo == null ) return 0;
			foreach( MailAttachInfo tmpInfo in m_aMailAttachInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pMailAttachType == i_type )
					{
						return tmpInfo.pCodeStringTable;
					}
				}
			}
			return 0;
		}

		public string getMailAttachInfoIconSpriteName( Common.Mail.MAIL_ATTACH_TYPE i_type )
		{
			if( m_aMailAttachInfo == null ) return "";
			foreach( MailAttachInfo tmpInfo in m_aMailAttachInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pMailAttachType == i_type )
					{
						return tmpInfo.pSpriteName;
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Returns the inspector entry itself, so callers read its code text and sprite from it.
		/// Returns null when the table is null or has no match.
		/// </summary>
		public JobInfo getJobInfo( Common.CHARACTER_TYPE i_type )
		{
			if( m_aJobInfo == null ) return null;
			foreach( JobInfo tmpInfo in m_aJobInfo )
			{
				if( tmpInfo != null )
				{
					if( tmpInfo.pJob == i_type )
					{
						return tmpInfo;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Colors by the gap between the given level and the selected hero's level, with a gap of 0
		/// when no NetworkManager exists. Entries are tested in array order and the first with
		/// pLess &gt;= gap wins, so the table must be ordered by ascending pLess. Example: pLess
		/// values -5, 2, 100 with hero level 30 and target 33 give a gap of 3, skip -5 and 2, and
		/// return the third color. A gap above every pLess returns white.
		/// </summary>
		public Color getLevelColor( int i_level )
		{
			int diffLevel = 0;
			if( Zenvavan.Core.BaseMonoSingleton<NetworkManager>.IsInstance() )
			{
				diffLevel = i_level - Zenvavan.Core.BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pLevel;
			}
			if( m_aLevelColorInfos != null )
			{
				for(int i=0;i<m_aLevelColorInfos.Length;++i)
				{
					LevelColorInfo tmpInfo = m_aLevelColorInfos[i];
					if( tmpInfo == null ) continue;
					if( tmpInfo.pLess >= diffLevel )
					{
						return tmpInfo.pClr;
					}
				}
			}
			return Color.white;
		}		
		
		public Font getFont()
		{
			return m_fontInfo.getFont();
		}
		
		public void setFont( UILabel i_label )
		{
			i_label.trueTypeFont = getFont();
		}

		/// <summary>
		/// Uses a UIWorld already in the scene if there is one. Otherwise it starts the prefab load
		/// on AssetLoader2's coroutine runner, because no UIWorld exists yet to run the coroutine.
		/// m_bLoading makes later calls return while the load is pending, and the instance stays
		/// null until the load completes.
		/// </summary>
		protected static void CreateInstance()
		{
			s_instance = (UIWorld)Object.FindObjectOfType(typeof(UIWorld));
			if( s_instance != null )
			{
				return;
			}

			if( m_bLoading )
			{
				return ;
			}
			m_bLoading = true;
			BaseSingleton<AssetLoader2>.instance.pCoroutiner.StartCoroutine( OnCrtCreate() );
		}

		static bool m_bLoading = false;
		
		/// <summary>
		/// Returns before the instance exists whenever a load has to run, so callers cannot use the
		/// instance right after this call.
		/// </summary>
		public static void SafeCreate()
		{
			if( !IsInstance() )
			{
				CreateInstance();
			}
		}

		static IEnumerator OnCrtCreate()
		{
			// Checks once per frame until the asset reports it is loaded, then instantiates it and
			// sets s_instance to the new object's UIWorld. DontDestroyOnLoad keeps that object
			// across scene changes.
			AsyncAsset cAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset("assets/work/resource/ui/uiworld.prefab");
			while( cAsset.pIsLoaded == false )
			{
				yield return 0;
			}
			
			UnityEngine.Object origin = cAsset.pObject;
			GameObject go = (GameObject)(GameObject.Instantiate( origin ));
			BaseMonoSingleton<UIWorld>.s_instance = go.GetComponent<UIWorld>();
			UnityEngine.Object.DontDestroyOnLoad( BaseMonoSingleton<UIWorld>.s_instance.gameObject );
		}

		/// <summary>
		/// Safe to call repeatedly, since each layer is built only while its controller field is
		/// null. A missing instancer or controller is only logged and leaves that field null. The
		/// in-game layer uses excuteWithoutLayer, while the others use excute.
		/// </summary>
		public void initIngameUI()
		{
			if( null == m_instHud )
			{
				Debug.LogError ("null==m_instHud", this);
			}
			else if( null == m_hud )
			{
				m_instHud.excute();
				m_hud = m_instHud.getComponent<UIHudController>();
				if( null == m_hud )
				{
					Debug.LogError ("null==m_hud", this);
				}
			}
						
			if( null == m_instInGame )
			{
				Debug.LogError ("null==m_instInGame", this);
			}
			else if( null == m_ingame )
			{
				m_instInGame.excuteWithoutLayer();
				m_ingame = m_instInGame.getComponent<UIIngameController>();
				if( null == m_ingame )
				{
					Debug.LogError ("null==m_ingame", this);
				}
			}
			

			if( null == m_instMenu )
			{
				Debug.LogError ("null==m_instMenu", this);
			}
			else if( null == m_menu )
			{
				m_instMenu.excute();
				m_menu = m_instMenu.getComponent<UIMenuController>();
				if( null == m_menu )
				{
					Debug.LogError ("null==m_menu", this);
				}
			}
		}

		/// <summary>
		/// Registers this object as the singleton first, then builds the effect layer and puts the
		/// 3D hero into the town setting.
		/// </summary>
		protected override void Awake()
		{
			SetSingle();

			if( null == m_goIngameEffect )
			{
				Debug.LogError ("null==m_goIngameEffect", this);
			}

			if( null == m_instEffect )
			{
				Debug.LogError ("null==m_instEffect", this);
			}
			else if( null == m_effect )
			{
				m_instEffect.excute();
				m_effect = m_instEffect.getComponent<UIEffectController>();
				if( null == m_effect )
				{
					Debug.LogError ("null==m_effect", this);
				}
			}

			if( null == m_3dHero )
			{
				Debug.LogError ("null==m_3dHero", this);
			}
			m_3dHero.pSettng = CharacterCostumizer.E_SETTING.E_TOWN;
		}

		/// <summary>
		/// Unregisters the singleton when this object is destroyed.
		/// </summary>
		protected override void OnDestroy()
		{
			RemoveSingle();
		}

		#region GameEventInfo
		/// <summary>
		/// Ties an event bonus type to a string-table code and an icon sprite name. New entries
		/// default to the EXP type, so unedited entries all match that type and only the first one
		/// is ever found.
		/// </summary>
		[System.Serializable]
		public class GameEventInfo
		{
			[SerializeField] int m_codeStringTable = 0;
			[SerializeField] string m_name = string.Empty;
			[SerializeField] Common.EVENT_BONUS_TYPE m_type = Common.EVENT_BONUS_TYPE.EVENT_BONUS_TYPE_EXP;
			[SerializeField] string m_spriteName = string.Empty;
			public Common.EVENT_BONUS_TYPE pGameEventType { get { return m_type; } }
			public int pCodeStringTable { get { return m_codeStringTable; } }
			public string pSpriteName { get { return m_spriteName; } }
		}
		#endregion GameEventInfo
		
		#region MailAttachInfo
		[System.Serializable]
		public class MailAttachInfo
		{
			[SerializeField] Common.Mail.MAIL_ATTACH_TYPE m_type;
			[SerializeField] int m_codeStringTable = 0;
			[SerializeField] string m_name = string.Empty;
			[SerializeField] string m_spriteName = string.Empty;
			public Common.Mail.MAIL_ATTACH_TYPE pMailAttachType { get { return m_type; } }
			public int pCodeStringTable { get { return m_codeStringTable; } }
			public string pSpriteName { get { return m_spriteName; } }
		}
		#endregion MailAttachInfo

		#region GradeInfo
		/// <summary>
		/// New entries default to Boss, so unedited entries match Boss lookups.
		/// </summary>
		[System.Serializable]
		public class GradeInfo
		{
			[SerializeField] int m_codeStringTable = 0;
			[SerializeField] string m_name = string.Empty;
			[SerializeField] eAIGrade m_grade = eAIGrade.Boss;
			public eAIGrade pGrade { get { return m_grade; } }
			public int pCodeStringTable { get { return m_codeStringTable; } }
		}
		#endregion GradeInfo
		
		#region DifficultyInfo
		[System.Serializable]
		public class DifficultyInfo
		{
			[SerializeField] eDifficulty m_difficulty;
			[SerializeField] int m_codeStringTable = 0;
			[SerializeField] string m_name = string.Empty;
			public eDifficulty pDifficulty { get { return m_difficulty; } }
			public int pCodeStringTable { get { return m_codeStringTable; } }
		}
		#endregion DifficultyInfo

		#region Color
		[System.Serializable]
		public class ColorInfo
		{
			[SerializeField] eColorType m_type;
			[SerializeField] string m_name = string.Empty;
			[SerializeField] Color m_color = Color.white;
			public eColorType pType { get { return m_type; } }
			public Color pColor { get { return m_color; } }
		}
		#endregion Color
		
		#region Font
		/// <summary>
		/// Holds no data of its own; getFont returns the shared static S_FONT.
		/// </summary>
		[System.Serializable]
		public class FontInfo
		{
			public FontInfo()
			{
			}
						
			public UnityEngine.Font getFont()
			{				
				return UIWorld.S_FONT;
			}			
		}
		#endregion Font

		#region JobInfo
		/// <summary>
		/// New entries default to the warrior type, so getJobInfo returns the first unedited entry
		/// for warrior lookups.
		/// </summary>
		[System.Serializable]
		public class JobInfo
		{
			[SerializeField] int     m_codeText = 0;
			[SerializeField] string  m_name                 = string.Empty;
			[SerializeField] Common.CHARACTER_TYPE m_job = Common.CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR;
			[SerializeField] string m_spriteName            = string.Empty;
			public Common.CHARACTER_TYPE pJob { get { return m_job; } }
			public int pCodeText { get { return m_codeText; } }
			public string pSpriteName { get { return m_spriteName; } }
		}
		#endregion JobInfo

		#region LevelColorInfo
		/// <summary>
		/// m_less is the inclusive upper bound on the level gap this color covers, as read by
		/// getLevelColor.
		/// </summary>
		[System.Serializable]
		public class LevelColorInfo
		{
			[SerializeField] int m_less = 0;
			[SerializeField] string m_name = string.Empty;
			[SerializeField] Color m_clr = Color.white;
			public int pLess { get { return m_less; } }
			public Color pClr { get { return m_clr; } }
		}
		#endregion LevelColorInfo
	}
}
