namespace Zenvavan.Framework.ThirdParty {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Reflection;
	using Zenvavan.Core;
	using Zenvavan.External;
	using Zenvavan.Framework;
	using Zenvavan.Game.UI;
	using Zenvavan.Game.UI.OutPlay;
	using Nettention.Proud;
	using UnityEngine;
	
	public class ThirdPartyManager : BaseMonoSingleton<ThirdPartyManager> {

		private const int C_PARTY_TRACK_APP_ID_ANDROID = 0;
		private const string C_PARTY_TRACK_APP_KEY_ANDROID = "YOUR_PARTYTRACK_APP_KEY_ANDROID";

		private const int C_PARTY_TRACK_APP_ID_iOS = 0;
		private const string C_PARTY_TRACK_APP_KEY_iOS = "YOUR_PARTYTRACK_APP_KEY_IOS";

		private const int WaitForInAppBillingProcess = 180;

		public delegate void BuyItemSuccess();
		public delegate void BuyItemFailed( string i_strErrorMsg );
		public delegate void BuyItemCanceled();
		public delegate void RefreshDiamond( int i_nDiamondCount );
		
		public delegate void OnInitialize( bool i_bSuccess );
		public delegate void OnAuthorize( bool i_bSucess );
		public delegate void OnUnAuthorize( bool i_bSucess );
		public delegate void OnLogout( bool i_bSucess );
		public delegate void OnResult( bool i_bSuccess );
		
		public delegate void OnHiveChangePlatformVid( E_CONVERSION i_eConversion , string i_strGuestVid , string i_strPlatformVid );
		
		public delegate void OnInAppPurchasePrepare( bool i_bSucess );
		public delegate void OnPushState( E_PUSH_STATE i_ePushState );
		
		public enum E_CONVERSION {
			E_ERROR = 0,
			E_CONVERT,
			E_RELOGIN
		};
		
		public enum E_PUSH_STATE {
			E_ERROR = 0,
			E_USE,
			E_UNUSE
		}
			
		private enum E_BUY_RESULT {
			E_SUCCESS = 0,
			E_FAILED
		}

		public class InAppCheck {
			public int m_nShopIndex;
			public long m_lOrderKey;
			public BuyItemSuccess m_BuyItemSuccess = null;
			public BuyItemFailed m_BuyItemFailed = null;
			public BuyItemCanceled m_BuyItemCanceled = null;
			public RefreshDiamond m_RefreshDiamond = null;
		}
		
		public class ItemList {
			public string m_strPID = String.Empty;
			public string m_strFormattedString = String.Empty;
			public string m_strCurrencyCode = String.Empty;
		}
		
		protected class InappFlyweight {
			public int m_nInAppIndex;
			public int m_nShopIndex;
			public float m_fPrice;
			public string m_strPID = String.Empty;
			public string m_strPrice = String.Empty;
			public string m_strCurrency = String.Empty;
		}
		
		private float m_serverWaitingStartTime;
		private float m_serverWaitingEndTime;
		private float m_deltaTimeTime;
		
		private bool m_bSendInApp_Prepare = false;
		private bool m_bIsLebiInApp = false;
		
		private InAppPurchase m_cIAP = null;
		private OnPushState m_delPushState = null;
		private OnInAppPurchasePrepare m_delInAppPrepare = null;
		private OnAuthorize m_delAuthorize;
		private OnHiveChangePlatformVid m_delChangePlatform = null;
		private OnInitialize m_delInit = null;
		private OnLogout m_delLogout = null;
		private OnResult m_delNotice = null;
		private OnResult m_delEvent = null;
		private OnResult m_delOfferwall = null;

        private ContainerBase<CInAppProductTableRow> m_cInAppTable = null;
		private bool m_bisAuthorized = false;
		private string m_strDID = String.Empty;
		
		public bool pIsAuthorized {
			get { return m_bisAuthorized; }
			set { m_bisAuthorized = value; } }
        
		public string pDID {
			get { return m_strDID; }
            set { m_strDID = value; } }

		#region INNAP
		protected Dictionary< int, InappFlyweight > m_dicInApp = new Dictionary< int, InappFlyweight >();
		protected List< ItemList > m_liItemList = new List< ItemList >();
		protected List< InAppCheck > m_liInAppCheck = new List< InAppCheck >();
		private bool m_bValid = false;
		
		public bool pInAppValid {
			get { return m_bValid; } }
		#endregion
		private string m_strMercurySendingServerID = String.Empty;

		public string pMercurySendingServerID {
			get { return m_strMercurySendingServerID; }
			set { m_strMercurySendingServerID = value; } }
        
		#region BaseMonoSingleton
        protected static void CreateInstance() {
            GameObject cObject = new GameObject("ThirdPartyManager");
            cObject.AddComponent< ThirdPartyManager >();
        }
        
        protected override void Awake() {
            DontDestroyOnLoad(gameObject);
            SetSingle();
        }
        
        protected override void OnDestroy() {
			Debug.Log( " ThirdParty :: OnDestroy " );
            RemoveSingle();
			m_cIAP = null;
        }

        public static void SafeCreate() {
            if (!IsInstance()) {
                CreateInstance();
            }
        }
		#endregion

		public void RestoreItem() {
			if( null == m_cIAP )
				return;
			
			m_cIAP.RestoreItem();
		}
		
		public void HiveLogin( OnAuthorize i_delAuthorize ) {
			m_delAuthorize = i_delAuthorize;
			
			C2SModule.Parameter cParam = null;
			cParam = new C2SModule.Parameter();
			
			if( AccountManager.E_TYPE.E_GUEST == AccountInfo.instance.pType ) {
				cParam[ "type" ] = "guest";
			}
			
			C2SModule.Error cError;
			bool bRet = C2SModule.Sns.Login( cParam , out cError , OnLoginHive );
			if( true == bRet )
				return;
			
			Log( cError );
			m_delAuthorize( false );
		}
		
		public void OnUserAgreeClose( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			Debug.Log( "user agree close" );
			Log( i_cError );
		}
		
		private static string ToLogString( C2SModule.Parameter i_cArg ) {
			if( null == i_cArg )
				return MiniJSON.Json.Serialize( i_cArg );
			
			Dictionary< string , System.Object > cCopy = new Dictionary< string , System.Object >( i_cArg );
			if( cCopy.ContainsKey( "sessionToken" ) )
				cCopy[ "sessionToken" ] = "***";
			
			return MiniJSON.Json.Serialize( cCopy );
		}
		
		private void OnLoginHive( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			if( null != i_cError ) {
				Log( i_cError );
				if( null != m_delAuthorize )
					m_delAuthorize( false );
				
				return;
			}
			
			string strAuthorHiveType = C2SModule.Sns.GetLoginType();
			
			Debug.Log( "OnLoginHive" );
			Debug.Log( ToLogString( i_cArg ) );
			
			string strSessionToken = i_cArg[ "sessionToken" ] as string;
			if( false == String.IsNullOrEmpty( strSessionToken ) ) {
				AccountInfo.instance.pSessionKey = strSessionToken;
			}
			
			if( i_cArg.ContainsKey( "uid" ) == true ) {
				string strUID = i_cArg["uid"] as string;
				if( String.IsNullOrEmpty(strUID) == false ) {
					AccountInfo.instance.pPlatformID = strUID;
				}
			}else{
				AccountInfo.instance.pPlatformID = String.Empty;
			}
			
			if( "guest" == strAuthorHiveType ) {
				AccountInfo.instance.pType = AccountManager.E_TYPE.E_GUEST;
				AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
			} else if( "platform" == strAuthorHiveType ) {
				AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
				AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
			}

			Debug.Log( m_delAuthorize );
			
			if( null != m_delAuthorize ) {
				m_delAuthorize( null == i_cError );
			}
		}
		
		public void OnLoginHiveToInit( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) 
		{
			if( null != i_cError ) {
				Log( i_cError );
				CallInitCallback( true );
				return;
			}
			
			string strAuthorHiveType = C2SModule.Sns.GetLoginType();
			
			Debug.Log( "OnLoginHiveToInit" );
			Debug.Log( ToLogString( i_cArg ) );
			
			string strSessionToken = i_cArg[ "sessionToken" ] as string;
			if( false == String.IsNullOrEmpty( strSessionToken ) ) {
				AccountInfo.instance.pSessionKey = strSessionToken;
			}
			
			if( i_cArg.ContainsKey( "uid" ) == true ) {
				string strUID = i_cArg["uid"] as string;
				if( String.IsNullOrEmpty(strUID) == false ) {
					AccountInfo.instance.pPlatformID = strUID;
				}
			}else{
				AccountInfo.instance.pPlatformID = String.Empty;
			}
			
			if( "guest" == strAuthorHiveType ) {
				AccountInfo.instance.pType = AccountManager.E_TYPE.E_GUEST;
				AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
			} else if( "platform" == strAuthorHiveType ) {
				AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
				AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
			}
			
			CallInitCallback( true );
		}
		
		protected void CallInitCallback( bool i_bSuccess ) {
			if( null != m_delInit ) {
				m_delInit( i_bSuccess );
				m_delInit = null;
			}
		}
		
		private void OnHiveResultDelegate( C2SModule.Api i_cApi , C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			Debug.Log( "i_cApi => " + i_cApi );
			if( null == i_cArg ) {
				Debug.Log( " i_cArg is null " );
			} else {
				foreach( KeyValuePair< string , System.Object > cPairForDebug in i_cArg ) {
					Debug.Log( "Key : " + cPairForDebug.Key );
					if( "sessionToken" == cPairForDebug.Key ) {
						Debug.Log( "Value : ***" );
					}else if( null != cPairForDebug.Value ) {
						Debug.Log( "Value : " + cPairForDebug.Value );
					}else{
						Debug.Log( "Value : null " );
					}
				}
			}
			
			Debug.Log( ToLogString( i_cArg ) );
			Debug.Log( i_cError );
			
			switch( i_cApi ) {
			case C2SModule.Api.Social_Initialize: {
				AccountInfo.instance.pUserID = String.Empty;
				if( null != i_cError ) {
					Debug.Log( "Error Social_Initialize" );
					CallInitCallback( false );
					return;
				}
				
				instance.pIsAuthorized = (bool)i_cArg[ "isAuthorized" ];
				instance.pDID = i_cArg[ "did" ] as string;
				
				string strLoginType = C2SModule.Sns.GetLoginType();
				
				if( i_cArg.ContainsKey( "autoLoginType" ) == true ) {
					switch( strLoginType )
					{
					case "platform":
						AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
						if( false == C2SModule.Sns.Login( null , out i_cError , OnLoginHiveToInit ) ) {
							CallInitCallback( true );
							return;
						}
						break;
					case "guest":
						{
							C2SModule.Parameter cParam = new C2SModule.Parameter();
							cParam[ "type" ] = "guest";
							AccountInfo.instance.pType = AccountManager.E_TYPE.E_GUEST;
							if( false == C2SModule.Sns.Login( cParam , out i_cError , OnLoginHiveToInit ) ) {
								CallInitCallback( true );
								return;
							}
						}
						break;
					case "authorized":
						AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
						CallInitCallback( true );
						break;
					default:
						AccountInfo.instance.pType = AccountManager.E_TYPE.E_NONE;
						CallInitCallback( true );
						break;
					}
					
				} else {
					AccountInfo.instance.pType = AccountManager.E_TYPE.E_NONE;
					CallInitCallback( true );
				}
				break;
			}
			case C2SModule.Api.Sns_Logout: {
				break;
			}
			case C2SModule.Api.Sns_Login: {
				if( null != i_cError )
					return;
				
				string strAuthorHiveType = C2SModule.Sns.GetLoginType();
				string strSessionToken = i_cArg[ "sessionToken" ] as string;
				if( false == String.IsNullOrEmpty( strSessionToken ) ) {
					AccountInfo.instance.pSessionKey = strSessionToken;
				}

				string strUID = i_cArg[ "uid" ] as string;
				if( false == String.IsNullOrEmpty( strUID ) ) {
					AccountInfo.instance.pPlatformID = strUID;
				}else{
					AccountInfo.instance.pPlatformID = String.Empty;
				}

				Debug.Log(" Sns_Login Platfomr ID = "+AccountInfo.instance.pPlatformID);

				if( false == String.IsNullOrEmpty( strAuthorHiveType ) ) {
					if ( null != strAuthorHiveType )
						Debug.Log( "Authorize type is " + strAuthorHiveType );
					
					if ( strAuthorHiveType.Equals("select") == true ) {
						Debug.Log( "Authorize type is select " );
					}
					
					if ( strAuthorHiveType.Equals("guest") == true ) {
						AccountInfo.instance.pType = AccountManager.E_TYPE.E_GUEST;
						AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
						Debug.Log( "Authorize type is guest " );
					}
					
					if ( strAuthorHiveType.Equals("platform") == true ) {
						AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
						AccountInfo.instance.pUserID = i_cArg[ "vid" ] as string;
						Debug.Log( "Authorize type is platform " );
					}
				}
				break;
			}
			case C2SModule.Api.Sns_Authorize: {
				if( null != i_cError )
					return;
				break;
			}
			case C2SModule.Api.Inapp_GetProductDetail: {
				if( null != i_cError ) {
					if ( m_bSendInApp_Prepare && m_delInAppPrepare != null ) {
						m_delInAppPrepare( false );
						m_delInAppPrepare = null;
					}
					return;
				}
				
				m_liItemList.Clear();
				
				if ( m_bSendInApp_Prepare ) {
					m_bSendInApp_Prepare = false;
					m_bIsLebiInApp = true;
				}
				
				if ( i_cArg.ContainsKey("list") ) {
					Debug.Log (  i_cArg[ "list" ].GetType() );
				}
				
				List<System.Object> liInappList = i_cArg[ "list" ] as List<System.Object>;
				if ( liInappList == null )
				{
					Debug.Log ("liInappList is null ");
				}else{
					foreach( System.Object eachList in liInappList ) {
						ItemList itemList = new ItemList();
						
						Dictionary< string , object > cArg = eachList as Dictionary< string , object >;
						if ( cArg == null )
						{
							Debug.Log ( "cArg is null " );
						}else{
							string strPID = cArg[ "pid" ] as string;
							
							if( String.IsNullOrEmpty( strPID ) == false ) {
								Debug.Log( "pid " + strPID );
								itemList.m_strPID = strPID;
							}
							
							string strCurrencyCode = cArg[ "currencyCode" ] as string;
							
							if( String.IsNullOrEmpty( strPID ) == false ) {
								Debug.Log( "currencyCode " + strCurrencyCode );
								itemList.m_strCurrencyCode = strCurrencyCode;
							}
							
							string strFormattedString = cArg[ "formattedString" ] as string;
							
							if( String.IsNullOrEmpty( strFormattedString ) == false ) {
								Debug.Log( "formattedString " + strFormattedString );
								itemList.m_strFormattedString = strFormattedString;
							}
							
							m_liItemList.Add( itemList );
						}
					}
				}
				
				if( m_bIsLebiInApp ) {
					InitInAppInfo( InAppPurchase.E_INAPP_TYPE.E_LEBI );
				}else{
					InAppPurchase.E_INAPP_TYPE eInApp = InAppPurchase.E_INAPP_TYPE.E_EDITOR;
#if UNITY_ANDROID
					eInApp = InAppPurchase.E_INAPP_TYPE.E_GOOGLE;
#elif UNITY_IPHONE
					eInApp = InAppPurchase.E_INAPP_TYPE.E_APPLESTORE;
#endif
					InitInAppInfo( eInApp );
				}
				if( m_bIsLebiInApp && m_delInAppPrepare != null ) {
					m_delInAppPrepare( true );
					m_delInAppPrepare = null;
				}
				break;
			}
			case C2SModule.Api.Inapp_PurchaseItem: {
				m_cIAP.CallOnPurchaseItem( i_cArg , i_cError );
				break;
			}
			case C2SModule.Api.Inapp_Prepare: {
				if( null != i_cError ) {
					Log( i_cError );
					
					if( null != m_delInAppPrepare ) {
						m_delInAppPrepare( false );
						m_delInAppPrepare = null;
					}
					
					return;
				}
				
				if( null != m_delInAppPrepare ) {
					m_delInAppPrepare( true );
					m_delInAppPrepare = null;
				}
				break;
			}
			case C2SModule.Api.Inapp_ConsumeItem: {
				m_cIAP.CallOnPurchaseItem( i_cArg , i_cError );
				break;
			}
			case C2SModule.Api.Sns_RefreshSessionToken: {
				string strSessionToken = i_cArg["sessionToken"] as string;
				
				if( false == String.IsNullOrEmpty(strSessionToken) ) {
					AccountInfo.instance.pSessionKey = strSessionToken;
				}

				break;
			}
			default:
				break;
			}
		}
		
		public void Initialize( TextAsset i_cTextAsset , OnInitialize i_delInit ) {
			
			m_delInit = i_delInit;
            
            m_cInAppTable = new ContainerBase<CInAppProductTableRow>();
            m_cInAppTable.load( i_cTextAsset, "InAppProductTable" );
			
			C2SModule.Social.SetCommonResultDelegate( OnHiveResultDelegate );
			
			C2SModule.Parameter cSocial = new C2SModule.Parameter();
			cSocial[ "checkAgreement" ] = CheckUserAgreeTerms();
			cSocial[ "showLog" ] = false;
			cSocial[ "useStaging" ] = false;
			
			C2SModule.Parameter cSNS = new C2SModule.Parameter();
			cSNS[ "useStaging" ] = false;
			cSNS[ "showLog" ] = false;
			cSocial[ "Sns" ] = cSNS;
			
			C2SModule.Parameter cInAppPurchase = new C2SModule.Parameter();
			List<string> pidList = new List<string>();
			InAppPurchase.E_INAPP_TYPE eInApp = InAppPurchase.E_INAPP_TYPE.E_EDITOR;
#if UNITY_ANDROID
			eInApp = InAppPurchase.E_INAPP_TYPE.E_GOOGLE;
#elif UNITY_IPHONE
			eInApp = InAppPurchase.E_INAPP_TYPE.E_APPLESTORE;
#endif
		pidList.AddRange( GetPIDs(eInApp) );
			cInAppPurchase[ "pidList" ] = pidList; // HIVE 설정에 등록된 인앱 아이템의 PID - 조회용
			
			cInAppPurchase[ "useStaging" ] = false;
			cInAppPurchase[ "showLog" ] = false;
			cInAppPurchase[ "autoVerify" ] = false;
			
			
#if UNITY_ANDROID
			cInAppPurchase[ "marketTarget" ] = "googleplay";
#elif UNITY_IPHONE
			cInAppPurchase[ "marketTarget" ] = "appstore";
#endif
			
			cSocial[ "Inapp" ] = cInAppPurchase;
			
			C2SModule.Parameter cPush = new C2SModule.Parameter();
			cPush[ "useStaging" ] = false;
			cPush[ "showLog" ] = false;
			cSocial[ "Push" ] = cPush;
			
			C2SModule.Parameter cPromotion = new C2SModule.Parameter();
			cPromotion[ "useStaging" ] = false;
			cPromotion[ "showLog" ] = false;
			cSocial[ "Promotion" ] = cPromotion;
			
			foreach( KeyValuePair< string , System.Object > cParameterPair in cSocial ) {
				Debug.Log( "Key " + cParameterPair.Key );
				Debug.Log( "Value " + cParameterPair.Value );
			}
			
			C2SModule.Error cError;
			if( false == C2SModule.Social.Initialize( cSocial , out cError ) ) {
				Log( cError );
			}
			
#if UNITY_ANDROID || UNITY_IPHONE
			m_cIAP = new InAppPurchase();
#endif
			
#if UNITY_ANDROID
			Partytrack.start( C_PARTY_TRACK_APP_ID_ANDROID , C_PARTY_TRACK_APP_KEY_ANDROID );
#elif UNITY_IPHONE
			Partytrack.start( C_PARTY_TRACK_APP_ID_iOS , C_PARTY_TRACK_APP_KEY_iOS );
#endif
			m_cIAP.SetBUY_SUCCESS( OnBuySuccess );
			m_cIAP.SetBUY_FAILED( OnBuyFailed );
		}
		
		public static void Log( C2SModule.Error error ) {
			if( null == error )
				return;
            
			System.Diagnostics.StackFrame cStack = new System.Diagnostics.StackFrame( 1 );
			Debug.Log( "C2SModule.Error ->" + cStack.ToString() );
			String strMessage = "error log( " + error.code + " ) : " + error.message;
			Zenvavan.Game.UI.OutPlay.Console.AddMessage( strMessage );
		}
		#region INAPP
		protected string[] GetPIDs( InAppPurchase.E_INAPP_TYPE i_eType ) {
			
			int[] nInAppIndices = m_cInAppTable.indices;
			
			List< string > liPIDs = new List< string >();
			
			for (int nn = 0; nn < nInAppIndices.Length; ++nn) {
				CInAppProductTableRow cInAppTable = m_cInAppTable.getRow( nInAppIndices[ nn ] );
				
				if( cInAppTable.getStoreType() != (int)i_eType )
					continue;
				
				liPIDs.Add( cInAppTable.getPID() );
			}
			
			return liPIDs.ToArray();
		}
		
		protected void InitInAppInfo( InAppPurchase.E_INAPP_TYPE i_eType ) {
			
			m_dicInApp.Clear();
			
			if( i_eType == InAppPurchase.E_INAPP_TYPE.E_EDITOR )
				return;
			
			int[] nInAppIndices = m_cInAppTable.indices;
			
			for (int nn = 0; nn < nInAppIndices.Length; ++nn) {
				CInAppProductTableRow cInAppTable = m_cInAppTable.getRow( nInAppIndices[ nn ] );
				
				if( cInAppTable.getStoreType() != (int)i_eType )
					continue;
				
				Debug.LogWarning( "InApp FillDic " + cInAppTable.getPID() );
				InappFlyweight cFly = new InappFlyweight();
				cFly.m_nInAppIndex = nInAppIndices[ nn ];
				cFly.m_nShopIndex = cInAppTable.getShopIndex();
				cFly.m_strPID = cInAppTable.getPID();
				ItemList itemList = m_liItemList.Find( ( ItemList i_cElement ) => {
					if( cFly.m_strPID == i_cElement.m_strPID ) {
						return true;
					}else{
						return false;
					}
				});
				
				if( null == itemList ) {
					cFly.m_strPrice = "not find" + cFly.m_strPID;
				} else {
					MethodInfo cGetPrice = typeof( CInAppProductTableRow ).GetMethod( "get" + itemList.m_strCurrencyCode.ToUpper() );
					if( null == cGetPrice ) {
						itemList.m_strCurrencyCode = "USD";
						cGetPrice = typeof( CInAppProductTableRow ).GetMethod( "get" + itemList.m_strCurrencyCode.ToUpper() );
					}
					
					if( cGetPrice != null ) {
						cFly.m_fPrice = (float)cGetPrice.Invoke( cInAppTable , null );
					}
					
					cFly.m_strCurrency = itemList.m_strCurrencyCode;

					if( i_eType == InAppPurchase.E_INAPP_TYPE.E_GOOGLE && 
					    itemList.m_strCurrencyCode.ToLower() == "krw" ) {
						NumberFormatInfo nfi = new CultureInfo("ko-KR", false).NumberFormat;
						float nAppStorePrice = cFly.m_fPrice;
						nAppStorePrice += cFly.m_fPrice / 10;
						cFly.m_strPrice = Convert.ToSingle( nAppStorePrice ).ToString( "C" , nfi );
						Debug.Log( "korea price : " + cFly.m_strPrice );
					}else{
						cFly.m_strPrice = itemList.m_strFormattedString;
					}
				}
				
				Debug.LogWarning( cFly.m_strPID );
				Debug.LogWarning( cFly.m_strPrice );
				m_dicInApp.Add( cFly.m_nShopIndex , cFly );
			}
			
			m_bValid = true;
		}
		#endregion
		private void Start() {
			StartCoroutine( OnAddListener()  );
		}
		
		private IEnumerator OnAddListener() {
			while( false == NetworkManager.IsInstance() ) {
				yield return 0;
			}
			
			NetworkManager.instance.pLobbyClient.AddListener( this );
			NetworkManager.instance.pBattleClient.AddListener( this );
			NetworkManager.instance.pEntryClient.AddListener( this );
		}
		
		private void Update() {
			m_serverWaitingEndTime = UnityEngine.Time.realtimeSinceStartup;
			m_deltaTimeTime = m_serverWaitingEndTime - m_serverWaitingStartTime;
			
			if (m_deltaTimeTime == WaitForInAppBillingProcess)
				UIWorldFunction.serverWaitingEnd();
		}
		
		public bool BuyItem( int i_nShopIndex , BuyItemSuccess i_CBSuccess , BuyItemFailed i_CBFailed , BuyItemCanceled i_CBCanceled , RefreshDiamond i_CBDiamond ) 
		{ 
			InAppCheck cCheck = new InAppCheck();
			cCheck.m_nShopIndex = i_nShopIndex;
			cCheck.m_BuyItemSuccess = i_CBSuccess;
			cCheck.m_BuyItemFailed = i_CBFailed;
			cCheck.m_RefreshDiamond = i_CBDiamond;
			
			Debug.Log( "BuyItem " + i_nShopIndex );
			
			if( false == m_bValid || false == m_dicInApp.ContainsKey( i_nShopIndex ) ) {
				foreach( KeyValuePair<int , InappFlyweight> cDic in m_dicInApp ) {
					Debug.Log( "InApp List : " + cDic.Key + ", " + cDic.Value.m_strPID + ", " + cDic.Value.m_strPrice + ", " + cDic.Value.m_nInAppIndex);
				}
				Debug.Log( "Client Failed , " + m_bValid + ", " + m_dicInApp.ContainsKey( i_nShopIndex ) );
				
				if ( null != i_CBFailed ) {
					i_CBFailed("Client Failed ");
				}
				
				return false;
			}
			
			m_liInAppCheck.Add( cCheck );
			
			if( NetworkManager.instance.pLobbyClient.Active == true ) {
				NetworkManager.instance.pLobbyClient.InAppPurchaseReq( i_nShopIndex );
			}else if( NetworkManager.instance.pBattleClient.Active == true ) {
				NetworkManager.instance.pBattleClient.InAppPurchaseReq( i_nShopIndex );
			} else {
				Debug.Log ( "Client Failed disconnect " );
				return false;
			}
			
			return true;
		}
		
		private bool InAppPurchaseAckDelegate( HostID remote, RmiContext rmiContext, long buySeq, int shopIndex) {
			
			InAppCheck cCheck = m_liInAppCheck.Find( ( InAppCheck i_cElement ) => {
				if( i_cElement.m_lOrderKey == 0 && i_cElement.m_nShopIndex == shopIndex ) {
					return true;
				}
				return false;
			} );
			
			if( null == cCheck ) {
				Debug.LogWarning( "InAppPurchaseAckDelegate not my order ( " +
				                 "buySeq : " + buySeq + ", shopIndex : " + shopIndex + ")" );
				return true;
			}
			
			if( 0 == buySeq || false == m_dicInApp.ContainsKey( shopIndex ) ) {
				if ( null != cCheck.m_BuyItemFailed ) {
					Debug.Log ( "Server Failed " );
					cCheck.m_BuyItemFailed("Server Failed ");
				}

				m_liInAppCheck.Remove( cCheck );
				return true;
			}

            cCheck.m_lOrderKey = buySeq;

			m_cIAP.PurchaseItem( cCheck.m_lOrderKey.ToString(), m_dicInApp[ shopIndex ].m_strPID );
			return true;
		}
		
		private void OnBuySuccess( string i_strOrderKey, string i_strPID, string i_strReceipt, string i_strSignature ) {
			long lOrderKey = 0;

			try {
				lOrderKey = long.Parse( i_strOrderKey ) ;
			} catch( Exception ex ) {
				Debug.LogWarning( "OnBuySuccess OrderKey not long " + i_strOrderKey );
				Debug.LogException( ex );
				return;
			}

			InAppCheck cCheck = m_liInAppCheck.Find( ( InAppCheck i_cElement ) => {
				if( i_cElement.m_lOrderKey == lOrderKey ) {
					return true;
				}
				return false;
			} );
			
			if( null == cCheck ) {
				cCheck = new InAppCheck();
				cCheck.m_lOrderKey = lOrderKey;
				m_liInAppCheck.Add( cCheck );
			}
			
			Debug.LogWarning( "OnBuySuccess : " + lOrderKey + ", " + (int)E_BUY_RESULT.E_SUCCESS  + ", " + i_strPID + ", " + i_strReceipt + ", " + i_strSignature);
			if( NetworkManager.instance.pLobbyClient.Active == true ) {
				NetworkManager.instance.pLobbyClient.InAppPurchaseResultReq( lOrderKey , (int)E_BUY_RESULT.E_SUCCESS , i_strPID, i_strReceipt, i_strSignature );
			} else if( NetworkManager.instance.pBattleClient.Active == true ) {
				NetworkManager.instance.pBattleClient.InAppPurchaseResultReq( lOrderKey , (int)E_BUY_RESULT.E_SUCCESS , i_strPID , i_strReceipt, i_strSignature);
			} else if( NetworkManager.instance.pEntryClient.Active == true ) {
				NetworkManager.instance.pEntryClient.InAppPurchaseResultReq( lOrderKey , (int)E_BUY_RESULT.E_SUCCESS , i_strPID , i_strReceipt, i_strSignature);
			}

			if ( String.IsNullOrEmpty( i_strOrderKey ) == false ) {
				m_serverWaitingStartTime = UnityEngine.Time.realtimeSinceStartup;
			}
		}
		
		private void OnBuyFailed( string i_strOrderKey , string i_strPID ) {
			long lOrderKey = 0;

			try {
				lOrderKey = long.Parse( i_strOrderKey );
			}
			catch( Exception ex ) {
				Debug.LogWarning( "OnBuyFailed OrderKey not long " + i_strOrderKey );
				Debug.LogException( ex );
				return;
			}
			
			if( NetworkManager.instance.pLobbyClient.Active == true ) {
				NetworkManager.instance.pLobbyClient.InAppPurchaseResultReq( lOrderKey, (int)E_BUY_RESULT.E_FAILED, i_strPID, String.Empty, String.Empty );
			}else if( NetworkManager.instance.pBattleClient.Active == true ) {
				NetworkManager.instance.pBattleClient.InAppPurchaseResultReq( lOrderKey, (int)E_BUY_RESULT.E_FAILED, i_strPID, String.Empty, String.Empty );
			} else if( NetworkManager.instance.pEntryClient.Active == true ) {
				NetworkManager.instance.pEntryClient.InAppPurchaseResultReq( lOrderKey, (int)E_BUY_RESULT.E_FAILED, i_strPID, String.Empty , String.Empty );
			}
			
			InAppCheck cCheck = m_liInAppCheck.Find( ( InAppCheck i_cElement ) => {
				if( i_cElement.m_lOrderKey == lOrderKey ) {
					return true;
				}
				return false;
			} );

			if( null != cCheck ) {
				if ( null != cCheck.m_BuyItemFailed )
					cCheck.m_BuyItemFailed( String.Empty );
				
				m_liInAppCheck.Remove( cCheck );
			}
		}
		
		private void OnBuyCanceled( string i_strOrderKey , InAppPurchase.E_INAPP_TYPE i_eType , string i_strPID ) {
			long lOrderKey = 0;

			try {
				lOrderKey = long.Parse( i_strOrderKey ) ;
			}
			catch( Exception ex ) {
				Debug.LogWarning( "OnBuyCanceled OrderKey not long " + i_strOrderKey );				
				Debug.LogException( ex );
				return;
			}
			
			InAppCheck cCheck = m_liInAppCheck.Find( ( InAppCheck i_cElement ) => {
				if( i_cElement.m_lOrderKey == lOrderKey ) {
					return true;
				}
				return false;
			} );
			
			if( null != cCheck ) {
				if ( null != cCheck.m_BuyItemCanceled )
					cCheck.m_BuyItemCanceled( );
				
				m_liInAppCheck.Remove( cCheck );
			}
		}
		
		private bool InAppPurchaseResultAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int diamond ) {
			InAppCheck cCheck = m_liInAppCheck.Find( ( InAppCheck i_cElement ) => {
				if( i_cElement.m_lOrderKey == buySeq ) {
					return true;
				}
				return false;
			} );
			
			if( null != cCheck ) {
				if( null != cCheck.m_RefreshDiamond )
					cCheck.m_RefreshDiamond( diamond );
				
				if( m_dicInApp.ContainsKey( cCheck.m_nShopIndex ) ) {
					Debug.Log( "Pay Send , " + m_dicInApp[ cCheck.m_nShopIndex ].m_strPID + ", " + 1 + ", " +
					          m_dicInApp[ cCheck.m_nShopIndex ].m_strCurrency + ", " + (double)m_dicInApp[ cCheck.m_nShopIndex ].m_fPrice );
					Partytrack.sendPayment( m_dicInApp[ cCheck.m_nShopIndex ].m_strPID , 1 ,
					                       m_dicInApp[ cCheck.m_nShopIndex ].m_strCurrency , (double)m_dicInApp[ cCheck.m_nShopIndex ].m_fPrice );
				}
				
				m_liInAppCheck.Remove( cCheck );
			}
			
			Debug.Log( "InAppPurchaseResultAckDelegate " );
			
			m_cIAP.BuyFinish();
			
			UIWorldFunction.serverWaitingEnd();
			return true;
		}
		
		private void OnPrintSuccess( int i_nShopindex ) {
			Debug.LogWarning ( "OnPrintSuccess " + i_nShopindex );
		}
		
		private void OnPrintCanceled( int i_nShopindex ) {
			Debug.LogWarning ( "OnPrintCanceled " + i_nShopindex );
		}
		
		private void OnPrintFaield( int i_nShopindex , string i_strCode ) {
			Debug.LogWarning ( "OnPrintFaield " + i_nShopindex + ", " + i_strCode );
		}
		
		private void OnPrintDiamond( int i_nCount ) {
			Debug.LogWarning ( "OnPrintDiamond " + i_nCount );
		}

		public bool CheckUserAgreeTerms() 
		{
			string serverType = ApplicationVersion.instance.GetServerTypeStringFromMCC();

			if( serverType == ApplicationVersion.E_SERVER_TYPE.E_KOREA.ToString() ||
			   serverType == ApplicationVersion.E_SERVER_TYPE.E_QA.ToString() )
			{
				return true;
			}
			else 
			{
				return false;
			}
		}

		public string GetInAppPrice( int i_nShopIndex ) {
			if( false == m_dicInApp.ContainsKey( i_nShopIndex ) ) {
				Debug.LogError( "price not find " + i_nShopIndex );
				return "Error";
			}
			return m_dicInApp[ i_nShopIndex ].m_strPrice;
		}

		private static bool CheckAgreement()
		{
			return SystemLanguage.Korean == Application.systemLanguage;
		}

		public void DoInquiry() {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			cParam[ "type" ] = "inquiry/inquire";
			C2SModule.Error cError;
			if( false == C2SModule.Sns.Show( cParam, out cError ) ) {
				Log( cError );
			}
		}
		
		public void DoHome() {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			cParam[ "type" ] = "home";
			C2SModule.Error cError;
			if( false == C2SModule.Sns.Show( cParam, out cError ) ) {
				Log( cError );
			}
		}
		
		public void DoChangeAccount() {
			AccountInfo.instance.pType = AccountManager.E_TYPE.E_CHANGE_TO_PLATFORM;
			BaseSingleton<AccountManager>.instance.pPrepareChangeAccount = true;
			Debug.Log ( "DoChangeAccount " );
		}
		
		public void DoLogout() {
			AccountInfo.instance.pType = AccountManager.E_TYPE.E_LOGOUT;
		}
		
		public void HiveLogout( OnLogout i_delLogout ) {
			m_delLogout = i_delLogout;
			
			C2SModule.Error cError = null;
			bool bRet = C2SModule.Sns.Logout( null , ref cError, onHiveLogout );
			if( false == bRet && null != m_delLogout ) {
				m_delLogout( false );
			}
		}
		
		private void onHiveLogout( C2SModule.Parameter arg, C2SModule.Error error) {
			AccountInfo.instance.pType = AccountManager.E_TYPE.E_HIVE;
			AccountInfo.instance.pUserID = String.Empty;
			
			if( null != m_delLogout ) {
				m_delLogout( true );
			}
		}
		
		public void HiveChangePlatformVid( OnHiveChangePlatformVid i_delChangePlatform ) {
			m_delChangePlatform = i_delChangePlatform;
			
			C2SModule.Parameter cParam = null;
			
			C2SModule.Error cError;
			bool bRet = C2SModule.Sns.Login( cParam , out cError , onHiveChangePlatformVid );
			if( true == bRet )
				return;
			
			Log( cError );
			m_delChangePlatform( E_CONVERSION.E_ERROR , String.Empty , String.Empty );
		}
		
		private void onHiveChangePlatformVid( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			if( null != i_cError ) {
				Log( i_cError );
				if( null != m_delChangePlatform )
					m_delChangePlatform( E_CONVERSION.E_ERROR , String.Empty , String.Empty );

				return;
			}
			
			Debug.Log( "onHiveChangePlatformVid" );
			Debug.Log( ToLogString( i_cArg ) );
			
			string strAuthorHiveType = C2SModule.Sns.GetLoginType();
			
			if( i_cArg.ContainsKey("type") ) {
				strAuthorHiveType = i_cArg[ "type" ] as string;
			}
			Debug.Log ( strAuthorHiveType );

			if( i_cArg.ContainsKey( "uid" ) == true ) {
				string strUID = i_cArg[ "uid" ] as string;

				if( String.IsNullOrEmpty( strUID ) == false ) {
					AccountInfo.instance.pPlatformID = strUID;
				}
			} else {
				AccountInfo.instance.pPlatformID = String.Empty;
			}

			if ( strAuthorHiveType == "platform" ) {
				string strSessionToken = i_cArg[ "sessionToken" ] as string;
				string strVID = i_cArg[ "vid" ] as string;
				string strGuestVID = AccountInfo.instance.pUserID;
				AccountInfo.instance.pUserID = strVID;
				
				if ( false == String.IsNullOrEmpty( strSessionToken ) ) {
					AccountInfo.instance.pSessionKey = strSessionToken;
				}

				if( null != m_delChangePlatform) {
					m_delChangePlatform( E_CONVERSION.E_CONVERT , strGuestVID , strVID );
				}

				return;
			} else if( strAuthorHiveType == "select" ) {
				string strUsedVid = i_cArg[ "usedVid" ] as string;
				
				C2SModule.Parameter usedVidData = new C2SModule.Parameter();
				usedVidData[ "vid" ] = strUsedVid;
				C2SModule.Parameter usedVidData2 = new C2SModule.Parameter();
				usedVidData2[ "type" ] = "HIVE";
				usedVidData[ "data" ] = usedVidData2;
				
				string strCurrentVid = i_cArg[ "currentVid" ] as string;
				C2SModule.Parameter currentVidData = new C2SModule.Parameter();
				currentVidData[ "vid" ] = strCurrentVid;
				C2SModule.Parameter currentVidData2 = new C2SModule.Parameter();
				currentVidData2[ "type" ] = "Guest";
				currentVidData[ "data" ] = currentVidData2;
				
				
				C2SModule.Parameter cParam = new C2SModule.Parameter();
				cParam[ "type" ] = "select";
				cParam[ "currentVidData" ] = currentVidData;
				cParam[ "usedVidData" ] = usedVidData;
			
				C2SModule.Error cError;
				bool bRet = C2SModule.Sns.Login( cParam , out cError , onSelectHive );
				if( true == bRet )
					return;
				
				Log( cError );
				m_delChangePlatform( E_CONVERSION.E_ERROR , String.Empty , String.Empty );
			} else {
				m_delChangePlatform( E_CONVERSION.E_ERROR , String.Empty , String.Empty );
			}
		}
		
		private void onSelectHive( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			if( null != i_cError ) {
				Log( i_cError );
				if( null != m_delChangePlatform ) {
					m_delChangePlatform( E_CONVERSION.E_ERROR , String.Empty , String.Empty );
				}
				return;
			}
			
			string strAuthorHiveType = C2SModule.Sns.GetLoginType();
			
			if ( i_cArg.ContainsKey("type") ) {
				strAuthorHiveType = i_cArg[ "type" ] as string;
			}

			Debug.Log( "onSelectHive" );
			Debug.Log( ToLogString( i_cArg ) );
			
			string strSessionToken = i_cArg["sessionToken"] as string;
			
			if( false == String.IsNullOrEmpty( strSessionToken ) ) {
				AccountInfo.instance.pSessionKey = strSessionToken;
			}
			
			if( i_cArg.ContainsKey( "uid" ) == true ) {
				string strUID = i_cArg["uid"] as string;
				if( String.IsNullOrEmpty( strUID ) == false ) {
					AccountInfo.instance.pPlatformID = strUID;
				}
			}
			
			string strVID = String.Empty;
			strVID = i_cArg[ "vid" ] as string;
			
			E_CONVERSION eConversion = E_CONVERSION.E_ERROR;
			if( strVID == AccountInfo.instance.pUserID ) {
				eConversion = E_CONVERSION.E_CONVERT;
				if( null != m_delChangePlatform ) {
					m_delChangePlatform( eConversion , AccountInfo.instance.pUserID , strVID );
				}
			} else {
				eConversion = E_CONVERSION.E_RELOGIN;
				m_delChangePlatform( eConversion , strVID , strVID );
			}
		}
		
		public string GetCSCode() {
			return AccountInfo.instance.pUserID;
		}
		
		public void DoUserTerm() {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			cParam[ "type" ] = "terms";
			C2SModule.Error cError = null;
			C2SModule.Social.Show( cParam , ref cError );
			Log ( cError );
		}
		
		public string GetVersionName() {
			return ApplicationVersion.instance.pVersionName;
		}
		
		public void DoInAppPurchasePrepare( OnInAppPurchasePrepare i_delInAppPrepare ) {
			
			if( null != i_delInAppPrepare ) {
				i_delInAppPrepare( true );
				return;
			}
			
			m_delInAppPrepare = i_delInAppPrepare;
			
			C2SModule.Parameter cInAppPurchase = new C2SModule.Parameter();
			List<string> pidList = new List<string>();
			pidList.AddRange( GetPIDs( InAppPurchase.E_INAPP_TYPE.E_LEBI ) );
			foreach( string strPID in pidList ) {
				Debug.Log( strPID );
			}
			cInAppPurchase[ "useStaging" ] = false;
			cInAppPurchase[ "pidList" ] = pidList.ToArray();
			cInAppPurchase[ "showLog" ] = false;
			cInAppPurchase[ "autoVerify" ] = false;

			C2SModule.Error cError = null;
			C2SModule.Inapp.Prepare( cInAppPurchase, ref cError );
			Log( cError );
			if( null != cError && null != m_delInAppPrepare ) {
				
				m_delInAppPrepare( false );
				m_delInAppPrepare = null;
			}
		}
		
		public bool GetPushState( OnPushState i_delPushState ) {
			if( m_delPushState != null )
				return false;
			
			m_delPushState = i_delPushState;
			
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			
			bool bRet = C2SModule.Push.Description( cParam , ref cError , onHivePushDescription );
			Log( cError );
			if( false == bRet || null != cError ) {
				m_delPushState = null;
			}
			return bRet;
		}
		
		public bool SetPushState( bool i_bUsePush , OnPushState i_delPushState ) {
			if( m_delPushState != null )
				return false;
			
			m_delPushState = i_delPushState;
			
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			
			cParam[ "usePush" ] = i_bUsePush;
			
			bool bRet = C2SModule.Push.Description( cParam , ref cError , onHivePushDescription );
			Log( cError );
			if( false == bRet || null != cError ) {
				m_delPushState = null;
			}
			return bRet;
		}
		
		private void onHivePushDescription( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			Log( i_cError );
			if( null != i_cError ) {
				m_delPushState( E_PUSH_STATE.E_ERROR );
				m_delPushState = null;
				return;
			}
			
			if( false == i_cArg.ContainsKey("usePush") ) {
				m_delPushState( E_PUSH_STATE.E_ERROR );
				m_delPushState = null;
				return;
			}
			
			try {
				bool bUsePush = (bool)i_cArg[ "usePush" ];
				
				if( true == bUsePush ) {
					m_delPushState( E_PUSH_STATE.E_USE );
					m_delPushState = null;
				} else {
					m_delPushState( E_PUSH_STATE.E_UNUSE );
					m_delPushState = null;
				}
			} catch( Exception ) {
				m_delPushState( E_PUSH_STATE.E_ERROR );
				m_delPushState = null;
			}
		}
		
		private string GetMercuryJSON()	 {
			if( BaseMonoSingleton< NetworkManager >.instance.pSelectedHeroInfo == null ) {
				return String.Empty;
			}
			
			string strRoleName = BaseMonoSingleton< NetworkManager >.instance.pSelectedHeroInfo.pName;
			
			if ( strRoleName == null ) {
				return String.Empty;
			}
			
			string strTemp = String.Empty;
			strTemp = "\"{\"server\":\"" + pMercurySendingServerID + "\",\"character\":\"" + strRoleName + "\"  }\"";
			return strTemp;
		}
		
		public void ShowHiveNotice( bool i_bForced , OnResult i_delResult ) {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			
			cParam[ "type" ] = "notice";
			cParam[ "forced" ] = i_bForced; //true: forced flag , false:normal flag
			
			Debug.Log( "===========ShowHiveNotice=============" );
			foreach( KeyValuePair< string , System.Object > cParameterPair in cParam ) {
				Debug.Log( "Key : " + cParameterPair.Key + ", Value : " + cParameterPair.Value );
			}
			Debug.Log( "=====================================" );
			
			bool bRet = C2SModule.Promotion.Show( cParam , ref cError , onHiveShowNotice );
			if( false == bRet || null != cError )
			{
				Log( cError );
				i_delResult( false );
				return;
			}
			m_delNotice = i_delResult;
		}
		
		private void onHiveShowNotice( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			bool bResult = true;
			
			if( null != i_cError ) {
				bResult = false;
			}
			
			if( null != m_delNotice )
				m_delNotice( bResult );
		}
		
		public void ShowHiveEvent( bool i_bForced , OnResult i_delResult ) {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			cParam[ "type" ] = "event";
			cParam[ "forced" ] = i_bForced;// true: forced flag , false:normal flag
			Debug.Log( "===========ShowHiveEvent=============" );
			foreach( KeyValuePair< string , System.Object > cParameterPair in cParam ) {
				Debug.Log( "Key : " + cParameterPair.Key + ", Value : " + cParameterPair.Value );
			}
			Debug.Log( "=====================================" );
			bool bRet = C2SModule.Promotion.Show( cParam , ref cError  , onShowHiveEvent );
			if( false == bRet || null != cError ) {
				Log( cError );
				i_delResult( false );
				return;
			}
			m_delEvent = i_delResult;
		}
		
		private void onShowHiveEvent( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			bool bResult = true;
			
			if( null != i_cError )
				bResult = false;
			
			if( null != m_delEvent )
				m_delEvent(bResult );
		}
		
		
		public void ShowHiveOfferWall( bool i_bForced , OnResult i_delResult ) {
			C2SModule.Parameter cParam = new C2SModule.Parameter();
			C2SModule.Error cError = null;
			cParam[ "type" ] = "offerwall";
			cParam[ "forced" ] = i_bForced; // true: forced flag , false:normal flag
			
			if( String.IsNullOrEmpty( GetMercuryJSON() ) ) {
				if( null != i_delResult ) {
					i_delResult( false );
				}
				return;
			}
			
			cParam[ "additionalInfo" ] = GetMercuryJSON();
			Debug.Log( "===========ShowHiveOfferWall=============" );
			foreach( KeyValuePair< string , System.Object > cParameterPair in cParam ) {
				Debug.Log( "Key : " + cParameterPair.Key + ", Value : " + cParameterPair.Value );
			}
			Debug.Log( "=====================================" );
			
			bool bRet = C2SModule.Promotion.Show( cParam , ref cError , onShowHiveOfferWall );
			if( false == bRet || null != cError ) {
				Log( cError );
				if( null != i_delResult ) {
					i_delResult( false );
				}
				return;
			}
			m_delOfferwall = i_delResult;
		}
		
		private void onShowHiveOfferWall( C2SModule.Parameter i_cArg , C2SModule.Error i_cError ) {
			bool bResult = true;
			
			if( null != i_cError )
				bResult = false;
			
			if( null != m_delOfferwall )
				m_delOfferwall( bResult );
		}
	}
}
