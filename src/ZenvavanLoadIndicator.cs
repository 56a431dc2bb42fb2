/*
 * Drives a loading screen and a global loadingComplete flag. Enabling the indicator or setting
 * progress marks loading as under way. DoneLoading runs a coroutine that waits a few frames, sends
 * the start requests for whichever network client is active, and waits until
 * pCodeAutoOpenStagePotal is 0 before marking loading complete and hiding the loading UI. Setting
 * pLoadinID fills the background image and a localized, positioned description from the
 * scene-loading table.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.External;
using Zenvavan.Game.UI;

public class ZenvavanLoadIndicator : MonoBehaviour, ILoadIndicator {
	// Static
	static private bool m_loadingComplete = true;	
	/// <summary>
	/// The flag is static, so all indicators share it; it starts true, so code that reads it before
	/// any loading sees nothing in progress.
	/// </summary>
	static public bool loadingComplete {
		get {
			return m_loadingComplete;
		}
	}	
	[SerializeField]	UISlider	m_slider;
	[SerializeField]	UISwitchSprite m_image;
	[SerializeField]	UILabel	m_text;

	private int m_pLoadinID;
	public int pLoadinID{
		set{
			m_pLoadinID = value;
			if(false == CTableManager.IsInstance()){
				return;
			}
			CSceneLoadingTableRow temp = CTableManager.instance.findSceneLoaingTableRow(m_pLoadinID);
			
			if(null != temp){
				if(null != m_image){
					int id = temp.getImage();
					// An out-of-range image index falls back to 0: with pSize 3, an index of 5
					// shows frame 0.
					if( id < m_image.pSize) {
						m_image.pSwitch = id;
					}else {
						m_image.pSwitch = 0;
					}
				}
				if(null != m_text){
					pActiveText = true;
					m_text.text = Localizer.instance.getString(temp.getDescription());
					Vector3 pos = new Vector3(temp.getDescriptionPosX(), temp.getDescriptionPosY(), 0);
					m_text.transform.localPosition = pos;
				}
			}
		}
	}
	public bool pActiveText{
		set{
			if( null != m_text && m_text.gameObject.activeSelf != value ) {
				m_text.gameObject.SetActive( value );
			}
		}
	}
	
	private bool	isValidSpriteName( UISprite i_sprite, string i_spriteName ) {
		if( null == i_sprite || null == i_sprite.atlas ) {
			return false;
		}
		
		UISpriteData spriteData = i_sprite.atlas.GetSprite( i_spriteName );
		return null == spriteData ? false : true;
	}
	
	void	Awake(){
		m_loadingComplete = true;
	}
	

	void	OnEnable() {
		// SetProgress also clears loadingComplete, so merely enabling the indicator marks loading
		// as in progress.
		this.SetProgress(0.0f);	
	}	

	// ---------------------------------------------------------------------
	// Functions
	// ---------------------------------------------------------------------

	public void SetProgress(float i_fRate) {
		// The slider is found lazily among the children if it was not assigned in the Inspector.
		if ( null == m_slider ) {
			m_slider = gameObject.GetComponentInChildren<UISlider> ();
		}
		
		m_loadingComplete = false;
		
		if (m_slider != null) {
			m_slider.value = i_fRate;	
		}
	}
	
	public void	DoneLoading() {
		// Unity cannot start a coroutine on an inactive object, so when the indicator is inactive
		// nothing runs and loadingComplete stays false.
		if (gameObject.activeSelf) {
			StartCoroutine(onCrtDoneLoading());	
		}
	}
	
	// ---------------------------------------------------------------------
	// Coroutine Functions
	// ---------------------------------------------------------------------
	protected IEnumerator	onCrtDoneLoading() {
		yield return 0;
		
		// 실제 로딩은 끝난 후 한프레임이 더 나올 수 있다.        
		yield return 0;
		
		// 로딩이 끝난 폰트를 사용하는 위젯에서 로딩하지 않으면 텍스쳐가 반전된다.
		// 따라서 이곳에서 라벨을 스크린에서 사라지게 만들었다가 1프레임 뒤에 돌려준다. 라벨 Reload를 이용하려 했으나 
		// 실제로 텍스쳐가 벽돌로 보이는 현상을 보고 수행하였다.
		// 폰트 버그 좋게 만들기 : 라벨의 로딩을 끝낸 폰트에서 한프레임만 깜박이게 한다.
		yield return new WaitForEndOfFrame();
		
		// Only the first active client is handled, checked in the order battle, lobby, then PvP.
		if(true == NetworkManager.instance.pActiveBattleClient)
		{
			NetworkManager.instance.DoStartGameReq();
			BaseSingleton<MiniShopInfo>.instance.reset();
			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMiniShop>(ePopupType.E_MINI_SHOP);
			
			if (BaseSingleton<QuestInfoMng>.instance != null) 
			{
				if(UITimer.ms_instacne != null)
				{
					UITimer.ms_instacne.end();	
				}
				
				// The timer starts from the first quest of the current stage that has a positive
				// clear time. Quests with 0 are skipped, and if none has a positive time the timer
				// stays stopped after end().
				QuestInfo[] aInfos = BaseSingleton<QuestInfoMng>.instance.findQuestInfosByStageCode(BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode);
				
				if(aInfos != null)
				{
					foreach(QuestInfo eachInfo in aInfos)
					{
						float secCheckTime = eachInfo.pData.getStageClearTime();
						if(secCheckTime > 0)
						{
							if(UITimer.ms_instacne != null)
							{
								UITimer.ms_instacne.start(secCheckTime);
							}
							break;
						}
					}
				}
			}
		}
		else if(true == NetworkManager.instance.pActiveLobbyClient)
		{
			// 직업 변경 가능한지 체크
			NetworkManager.instance.pSelectedHeroInfo.ChangeJobSettingLinkCheck ();
			
			for(int i = 0; i<4; ++i)
			{
				// For categories 0 to 3, goods are requested only when that inventory is empty, so
				// a lobby return does not re-request lists already held.
				if(0 == NetworkManager.instance.pShopItemInfoMng.InvenSize(i))
				{
					NetworkManager.instance.DoShopGoodsListReq(i);
				}
			}
			
			//For Sell Items
			if(0 == NetworkManager.instance.pShopItemInfoMng.InvenSize(19))
			{
				// These five lists are requested together, keyed only on whether category 19 is
				// empty.
				NetworkManager.instance.DoShopGoodsListReq(19); // mission
				NetworkManager.instance.DoShopGoodsListReq(18); // medal
				NetworkManager.instance.DoShopGoodsListReq(17); // sell
				NetworkManager.instance.DoShopGoodsListReq(15); // shop_skill
				NetworkManager.instance.DoShopGoodsListReq(16); // gacha
			}
			
			BaseSingleton<PVPInfo>.instance.SendPvpRankingMyInfoReq();

			NetworkManager.instance.DoStartLobbyReq();
		}
		else if(true == NetworkManager.instance.pActivePvpClient)
		{
			BaseMonoSingleton<UIWorld>.instance.pMenu.popupPvpWaiting(true);
			
			// StartGame 이벤트 일단 던짐. 대기화면에서 방이 셋팅되서 들어 오는 경우에만.
			BaseSingleton<PVPInfo>.instance.sendStartGameReq();
		}
		// Polls each frame until pCodeAutoOpenStagePotal returns to 0; only then is
		// loadingComplete set and the loading UI closed.
		while(0 != NetworkManager.instance.pCodeAutoOpenStagePotal)
		{
			yield return 0;
		}
		
		m_loadingComplete = true;
		
		UIWorldFunction.loading(false); 
	}	
}
