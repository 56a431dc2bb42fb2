/*
 * Runs the startup sequence: it plays the logo sound, checks for a network, reads an optional
 * SkipUpdate.txt to choose a skip mode, resolves and checks the game server, initializes
 * ThirdPartyManager, fetches a config and an asset version list, downloads and unzips each pending
 * bundle, then has AssetLoader2 instantiate the framework prefab. Control passes between
 * coroutines and popup button handlers, so each failure shows a popup whose OK button restarts the
 * right step. The skip mode in m_eSkipType, the parsed configs and m_nCurrentLanguage are shared
 * across these steps. Every localized string array is indexed by m_nCurrentLanguage, which Start
 * sets before any popup can open.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using System.IO;
using Zenvavan.Framework.ThirdParty;
using System;
using ICSharpCode.SharpZipLib.Zip;

namespace Zenvavan.Framework
{
  public class FrameworkCreator : MonoBehaviour
  {

    /// <summary>
    /// Each bundle is downloaded to this same file under persistentDataPath, one at a time, and
    /// DeCompressionSharpZip deletes it after unpacking.
    /// </summary>
    private const string C_TEMP_ZIP = "/Temp.zip";

    /// <summary>
    /// OnWaitForServerType posts its search form here when no server type is stored, and
    /// ServerTypeSelector parses the reply.
    /// </summary>
    private const string C_SERVER_REQUEST_URL = "http://cds.example/mcc/mcc_check_v2.php";

    /// <summary>
    /// E_SKIP goes straight to asset loading after third-party init. E_ONLY_RESOURCE_PATCH still
    /// runs ReadyToPlay but keeps the login server from SkipUpdate.txt. E_NO_SKIP runs the full
    /// server lookup.
    /// </summary>
    private enum E_SKIP_STATE
    {
      E_WAIT,
      E_SKIP,
      E_NO_SKIP,
      E_ONLY_RESOURCE_PATCH,
    }

    /// <summary>
    /// Holds E_WAIT, the enum's default, until CheckSkipUpdate runs from OnLogoSound.
    /// OnInitThirdParty treats any value other than E_SKIP as a request to run ReadyToPlay.
    /// </summary>
    E_SKIP_STATE m_eSkipType;

    /// <summary>
    /// Set by ReadyToPlay from the config download, then read later in the same coroutine for the
    /// login server, the update flag and the bundle XML URL.
    /// </summary>
    ConnectConfig2 m_cConnectConfig;

    [SerializeField]
    UISlider m_cSlider;

    [SerializeField]
    UILabel m_cStateLable;


    // 일반적인 팝업

    [SerializeField]
    GameObject m_cPopup;

    [SerializeField]
    UIButton m_cPopupOKButton;

    [SerializeField]
    UILabel m_cPopupDescription;

    [SerializeField]
    UILabel m_cPopupOKDescription;

    // 서버 체크 팝업

    ServerCheckLoader m_cServerCheckLoader;

    [SerializeField]
    GameObject m_cServerCheckPopup;

    [SerializeField]
    UIButton m_cServerCheckPopupOKButton;

    [SerializeField]
    UILabel m_cServerCheckPopupOKDescription;

    [SerializeField]
    UIButton m_cServerCheckPopupComuButton;

    [SerializeField]
    UILabel m_cServerCheckPopupComuDescription;

    [SerializeField]
    UILabel m_cServerCheckPopupDescription;

    // 번들 업데이트 팝업

    [SerializeField]
    GameObject m_cBundleUpdatePopup;

    [SerializeField]
    UIButton m_cBundleUpdatePopupOKButton;

    [SerializeField]
    UILabel m_cBundleUpdatePopupOKDescription;

    [SerializeField]
    UILabel m_cBundleUpdatePopupPopupDescription;


    [SerializeField]
    TextAsset m_cInappTable;

    [SerializeField]
    GameObject m_cLogo;
    [SerializeField]
    AudioSource m_cLogoSound;

    AssetVersionManager m_cAssetVersionManager;
    /// <summary>
    /// Filled from AssetVersionManager.GetUpdateList. Each Value is a zip URL to download, and each
    /// Key is the version recorded once that zip is unpacked.
    /// </summary>
    List<KeyValuePair<int, string>> m_liUpdateList;

    /// <summary>
    /// Each of these arrays holds one entry per language and is indexed by m_nCurrentLanguage, so
    /// every language index the game can produce must fall within each array's length.
    /// </summary>
    [SerializeField]
    string[] m_arUpdatePopupDescription = new string[6];
    [SerializeField]
    string[] m_arOKBtn = new string[6];
    [SerializeField]
    string[] m_arDownloading = new string[6];
    [SerializeField]
    string[] m_arUpdateCount = new string[6];
    [SerializeField]
    string[] m_arUnzipFile = new string[6];
    [SerializeField]
    string[] m_arDownLoadFail = new string[6];
    [SerializeField]
    string[] m_arReady = new string[6];
    [SerializeField]
    string[] m_arDisconnect = new string[6];

    [SerializeField]
    string[] m_arServerCheckCommuBtn = new string[6];

    [SerializeField]
    string[] m_arBundleUpdate = new string[6];

    [SerializeField]
    string[] m_arBundleUpdateOKBtn = new string[6];

    /// <summary>
    /// OnBundleDownload clears this flag, starts DeCompressionSharpZip, and polls each frame until
    /// that coroutine sets it back to true.
    /// </summary>
    bool m_bDoneUnZip;

    int m_nCurrentLanguage;

    public FrameworkCreator ()
    {
    }

    /// <summary>
    /// Replacing "{N}" lets the bundle update text typed in the inspector carry line breaks into
    /// the popup label.
    /// </summary>
    void Awake()
    {
      BaseSingleton<ApplicationVersion>.SafeCreate();
      Screen.sleepTimeout = SleepTimeout.NeverSleep;
      Application.targetFrameRate = 30;
      for(int i = 0; i < m_arBundleUpdate.Length; ++i)
      {
        m_arBundleUpdate[i] = m_arBundleUpdate[i].Replace("{N}", "\n");
      }
    }

    /// <summary>
    /// Wired by name to the popup OK button after a failed init, so renaming this method breaks the
    /// retry.
    /// </summary>
    void RetryInitThirdParty()
    {
      BaseMonoSingleton<ThirdPartyManager>.instance.Initialize(m_cInappTable, OnInitThirdParty);
    }

    /// <summary>
    /// On failure it shows the disconnect popup and waits for a retry. On success, E_SKIP loads
    /// assets directly and every other mode fetches the config through ReadyToPlay.
    /// </summary>
    void OnInitThirdParty(bool i_bSuccess)
    {
      if (!i_bSuccess)
      {
        m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
        m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
        m_cPopup.SetActive(true);
        // The popup and its button are shared by many steps, so the old handler is cleared first
        // to leave only one action per click.
        m_cPopupOKButton.onClick.Clear();
        m_cPopupOKButton.onClick.Add(new EventDelegate(this, "RetryInitThirdParty"));
        Debug.LogError( "Third Party init failed " );
        return;
      }

      if (m_eSkipType == E_SKIP_STATE.E_SKIP)
      {
        BaseSingleton<AssetLoader2>.instance.Initialize(OnAssetReady);
      }
      else
      {
        StartCoroutine(ReadyToPlay());
      }
    }

    /// <summary>
    /// The language index is cached here because every later popup and label reads it. The rest of
    /// startup waits for the logo coroutine.
    /// </summary>
    void Start()
    {
      Debug.LogWarning("FrameworkCreator00 Start");

      UIWorld.S_FONT = m_cPopupDescription.trueTypeFont;

      m_nCurrentLanguage = (int)ApplicationVersion.instance.ToLanguageType();
      StartCoroutine(OnLogoSound());
    }

    /// <summary>
    /// The OK button routes to ReadyToNetwork, which either resumes at the server-type step or
    /// waits 3 seconds and shows this popup again.
    /// </summary>
    void WaitingNetwork()
    {
      m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
      m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
      m_cPopup.SetActive(true);
      m_cPopupOKButton.onClick.Clear();
      m_cPopupOKButton.onClick.Add(new EventDelegate(this, "ReadyToNetwork"));

      Debug.LogError("NetworkReachability NotReachable");
    }

    void ReadyToNetwork()
    {
      if (Application.internetReachability != NetworkReachability.NotReachable)
      {
        StartCoroutine(OnWaitForServerType());
        m_cPopup.SetActive(false);
        Debug.LogWarning("NetworkReachability Reachable");
      }
      else
      {
        m_cPopup.SetActive(false);
        StartCoroutine(OnRetryNetwork());
      }
    }

    /// <summary>
    /// Shows the device loading indicator for 3 seconds before asking again, so a player who keeps
    /// tapping OK while offline sees a pause rather than an instant popup.
    /// </summary>
    IEnumerator OnRetryNetwork()
    {
      UnityToDevice2.ShowLoadProgress();
      yield return new WaitForSeconds(3f);
      UnityToDevice2.HideLoadProgress();
      WaitingNetwork();
    }

    /// <summary>
    /// The first frame yield lets the scene finish starting before the sound plays. Startup then
    /// waits out the clip's full length before it hides the logo.
    /// </summary>
    IEnumerator OnLogoSound()
    {
      yield return 0;

      m_cLogoSound.Play();

      yield return new WaitForSeconds(m_cLogoSound.clip.length);

      m_cLogo.SetActive(false);

      yield return 0;

      // The account and third-party singletons are created before any branch below, because every
      // path later calls ThirdPartyManager.instance.
      BaseSingleton<AccountManager>.SafeCreate();
      ThirdPartyManager.SafeCreate();

      if (Application.internetReachability == NetworkReachability.NotReachable)
      {
        WaitingNetwork();
        yield break;
      }

      // The returned value is ignored here, because CheckSkipUpdate also stores its result in
      // m_eSkipType, which the switch reads.
      CheckSkipUpdate();

      switch (m_eSkipType)
      {
        case E_SKIP_STATE.E_NO_SKIP:
          StartCoroutine(OnWaitForServerType());
          break;
        case E_SKIP_STATE.E_SKIP:
          BaseMonoSingleton<ThirdPartyManager>.instance.Initialize(m_cInappTable, OnInitThirdParty);
          break;
        case E_SKIP_STATE.E_ONLY_RESOURCE_PATCH:
          BaseMonoSingleton<ThirdPartyManager>.instance.Initialize(m_cInappTable, OnInitThirdParty);
          break;
      }
    }

    /// <summary>
    /// Downloads the server-check config, giving up after 120 seconds of real time with a retry
    /// popup. An open server goes on to third-party init. A closed server shows a notice popup
    /// whose buttons quit the app or open the community link.
    /// </summary>
    IEnumerator ServerCheck()
    {
      Debug.LogWarning("ApplicationVersion.instance.pServerCheckConfigURL : " + ApplicationVersion.instance.pServerCheckConfigURL);

      using (WWW cWWW = new WWW(UrlEncoding(ApplicationVersion.instance.pServerCheckConfigURL)))
      {
        // Real time is used so the 120-second limit still applies if Time.timeScale changes. A
        // start at 10 s times out once realtimeSinceStartup passes 130 s.
        float fTimeOut = Time.realtimeSinceStartup;

        while (!cWWW.isDone)
        {
          if (fTimeOut + 120f < Time.realtimeSinceStartup)
          {
            m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
            m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
            m_cPopup.SetActive(true);
            m_cPopupOKButton.onClick.Clear();
            m_cPopupOKButton.onClick.Add(new EventDelegate(this, "RetryReady"));

            cWWW.Dispose();

            yield break;
          }

          yield return 0;
        }

        if (!string.IsNullOrEmpty(cWWW.error))
        {
          Debug.LogError("FrameworkCreator ServerCheck cWWW.error : " + cWWW.error);
          WaitingNetwork();
          yield break;
        }

        // Kept in a field because OnClickServerCheckCommunity reads the notice link after this
        // coroutine has finished.
        m_cServerCheckLoader = new ServerCheckLoader(cWWW.text.Trim());

        cWWW.Dispose();

        // 서버 OPEN 체크 
        if (m_cServerCheckLoader.pIsServerOpen)
        {
          // 서버 열려 있음.
          BaseMonoSingleton<ThirdPartyManager>.instance.Initialize(m_cInappTable, OnInitThirdParty);
        }
        else if (!m_cServerCheckLoader.pIsServerOpen)
        {
          // 서버 닫혀 있음.
          m_cServerCheckPopupDescription.text = m_cServerCheckLoader.m_StructNoticeServerCheck.m_strText;
          m_cServerCheckPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
          m_cServerCheckPopupComuDescription.text = m_arServerCheckCommuBtn[m_nCurrentLanguage];

          m_cServerCheckPopup.SetActive(true);

          m_cServerCheckPopupOKButton.onClick.Clear();
          m_cServerCheckPopupComuButton.onClick.Clear();

          m_cServerCheckPopupOKButton.onClick.Add(new EventDelegate(this, "OnClickServerCheckOK"));
          m_cServerCheckPopupComuButton.onClick.Add(new EventDelegate(this, "OnClickServerCheckCommunity"));
        }
      }
    }

    void OnClickServerCheckOK()
    {
      Application.Quit();
    }

    void OnClickServerCheckCommunity()
    {
      Application.OpenURL(m_cServerCheckLoader.m_StructNoticeServerCheck.m_strLink1);
    }

    /// <summary>
    /// Bound by name to the bundle update popup's OK button, so it runs only after the player
    /// agrees to download.
    /// </summary>
    void BundleDownload()
    {
      StartCoroutine(OnBundleDownload());

      m_cBundleUpdatePopup.SetActive(false);
    }

    /// <summary>
    /// Downloads and unpacks each pending bundle in order, recording each version only after its
    /// zip is unpacked, so an interrupted run starts again from the first bundle not yet recorded.
    /// With 3 entries the label reads "(1/3)", then "(2/3)", then "(3/3)".
    /// </summary>
    IEnumerator OnBundleDownload()
    {
      int nCount = 1;

      foreach (KeyValuePair<int, string> cKeyPair in m_liUpdateList)
      {
        m_cStateLable.text = m_arUpdateCount[m_nCurrentLanguage] + "(" + nCount + "/" + m_liUpdateList.Count + ")";
        ++nCount;
        m_cSlider.value = 0;

        AssetsInfo.CreateDirectory(Application.persistentDataPath + C_TEMP_ZIP);

        // A failed start is retried once at once and then up to 10 more times, one second apart,
        // giving at most 12 attempts before the failure text appears and the loop stops.
        bool bResult = UnityToDevice2.DownloadData(UrlEncoding(cKeyPair.Value), Application.persistentDataPath + C_TEMP_ZIP);

        if (!bResult)
        {
          bResult = UnityToDevice2.DownloadData(UrlEncoding(cKeyPair.Value), Application.persistentDataPath + C_TEMP_ZIP);

          int nTrycount = 10;

          while (!bResult && nTrycount > 0)
          {
            --nTrycount;
            yield return new WaitForSeconds(1);
            bResult = UnityToDevice2.DownloadData(UrlEncoding(cKeyPair.Value), Application.persistentDataPath + C_TEMP_ZIP);
          }

          if (!bResult)
          {
            m_cStateLable.text = m_arDownLoadFail[m_nCurrentLanguage] + " " + cKeyPair.Value;
            yield break;
          }
        }

        // After the download starts, the slider follows the device's progress value each frame
        // until the transfer reports completion, and only then is the outcome checked.
        while (!UnityToDevice2.IsDownloadComplete())
        {
          m_cSlider.value = UnityToDevice2.GetDownloadValue();
          yield return 0;
        }
        if (UnityToDevice2.IsDownloadFailed())
        {
          m_cStateLable.text = m_arDownLoadFail[m_nCurrentLanguage] + " " + cKeyPair.Value;
          yield break;
        }

        Debug.LogWarning("FrameworkCreator ReadyToPlay 다운로드 완료 압축 해제");

        m_bDoneUnZip = false;
        StartCoroutine(DeCompressionSharpZip( Application.persistentDataPath + C_TEMP_ZIP));
        while (!m_bDoneUnZip)
        {
          yield return 0;
        }

        // The version is recorded only after a successful unzip, so a failure earlier in the loop
        // leaves the stored version at the last finished bundle.
        AssetVersionManager.SetCurrentVersion(cKeyPair.Key);
      }

      // Runs only after every bundle succeeds, because each failure path exits with yield break
      // before reaching here.
      BaseSingleton<AssetLoader2>.instance.Initialize(OnAssetReady);
    }

    /// <summary>
    /// Downloads the connect config, and stops if a store update is needed. It then loads the
    /// bundle version XML and either offers a bundle download or goes straight to asset loading.
    /// Each network failure shows a popup whose OK button calls RetryReady, which runs the whole
    /// coroutine again from the config download.
    /// </summary>
    IEnumerator ReadyToPlay()
    {
      using (WWW cWWW = new WWW(UrlEncoding(ApplicationVersion.instance.pConfigURL)))
      {
        float fTimeOut = Time.realtimeSinceStartup;

        while (!cWWW.isDone)
        {
          if (fTimeOut + 120f < Time.realtimeSinceStartup)
          {
            m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
            m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
            m_cPopup.SetActive(true);
            m_cPopupOKButton.onClick.Clear();
            m_cPopupOKButton.onClick.Add(new EventDelegate(this, "RetryReady"));

            cWWW.Dispose();

            yield break;
          }

          yield return 0;
        }

        if (!string.IsNullOrEmpty(cWWW.error))
        {
          m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
          m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
          m_cPopup.SetActive(true);
          m_cPopupOKButton.onClick.Clear();
          m_cPopupOKButton.onClick.Add(new EventDelegate(this, "RetryReady"));
          Debug.LogWarning(cWWW.error);
          yield break;
        }

        m_cSlider.value = 1;
        m_cConnectConfig = new ConnectConfig2(cWWW.text.Trim());
        cWWW.Dispose();

        // 번들 업데이트 체크 
        if (m_eSkipType != E_SKIP_STATE.E_ONLY_RESOURCE_PATCH)
        {
          // Resource-patch mode keeps the login server read from SkipUpdate.txt, so the config's
          // IP and port are applied only in the other modes.
          AccountInfo.instance.pReleaseLoginServerIP = m_cConnectConfig.pLoginIP;
          AccountInfo.instance.pReleaseLoginServerPort = m_cConnectConfig.pPort;
        }
        // The update popup's OK button only opens the store page and nothing restarts the flow, so
        // startup stays on this popup.
        if (m_cConnectConfig.pNeedUpdate)
        {
          m_cPopupDescription.text = m_arUpdatePopupDescription[m_nCurrentLanguage];
          m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
          m_cPopup.SetActive(true);
          m_cPopupOKButton.onClick.Clear();
          m_cPopupOKButton.onClick.Add(new EventDelegate(this, "OnClickUpdateOKBtn"));
          yield break;
        }
      }

      m_cAssetVersionManager = new AssetVersionManager();

      using (WWW cWWW = new WWW(UrlEncoding(m_cConnectConfig.pBundleUpdateXmlUrl)))
      {
        Debug.LogWarning(m_cConnectConfig.pBundleUpdateXmlUrl);
        m_cStateLable.text = m_arDownloading[m_nCurrentLanguage];
        while (!cWWW.isDone)
        {
          m_cSlider.value = cWWW.progress;
          yield return cWWW;
        }

        if (!string.IsNullOrEmpty(cWWW.error))
        {
          m_cPopupDescription.text = m_arDisconnect[m_nCurrentLanguage];
          m_cPopupOKDescription.text = m_arOKBtn[m_nCurrentLanguage];
          m_cPopup.SetActive(true);
          m_cPopupOKButton.onClick.Clear();
          m_cPopupOKButton.onClick.Add(new EventDelegate(this, "RetryReady"));
          Debug.LogError(cWWW.error);
          yield break;
        }

        // When parsing fails, the coroutine ends with only a log entry and shows no popup.
        bool bSuccess = m_cAssetVersionManager.LoadVersion(cWWW.text.Trim());

        if (!bSuccess)
        {
          cWWW.Dispose();
          Debug.LogError("Asset Version xml parse failed ");
          yield break;
        }

        cWWW.Dispose();
      }

      m_liUpdateList = m_cAssetVersionManager.GetUpdateList();


      // Any pending bundle pauses startup until the player presses OK on the bundle popup, which
      // calls BundleDownload.
      if (m_liUpdateList.Count > 0)
      {
        m_cBundleUpdatePopupPopupDescription.text = m_arBundleUpdate[m_nCurrentLanguage];
        m_cBundleUpdatePopupOKDescription.text = m_arBundleUpdateOKBtn[m_nCurrentLanguage];
        m_cBundleUpdatePopup.SetActive(true);
        m_cBundleUpdatePopupOKButton.onClick.Clear();
        m_cBundleUpdatePopupOKButton.onClick.Add(new EventDelegate(this, "BundleDownload"));
        Debug.LogError("BundleUpdate ");
        yield break;
      }

      Debug.LogWarning("Framework Ininitialize");

      m_cStateLable.text = m_arReady[m_nCurrentLanguage];
      m_cSlider.value = 1;

      yield return 0;

      BaseSingleton<AssetLoader2>.instance.Initialize(OnAssetReady);
    }

    /// <summary>
    /// Callback given to AssetLoader2.Initialize on every path. It loads the framework prefab
    /// through the asset loader and instantiates it, handing control to that prefab.
    /// </summary>
    public void OnAssetReady()
    {
      MainFramework.MemoryCheck("OnAssetReady Start");
      AsyncAsset cAsyncAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset("assets/work/resource/framework.prefab");
      UnityEngine.Object cOriginal = cAsyncAsset.pObject as GameObject;
      Instantiate(cOriginal);
      MainFramework.MemoryCheck("OnAssetReady End");
    }

    void Update()
    {
    }

    public void RetryReady()
    {
      StartCoroutine(ReadyToPlay());
    }

    public void OnClickUpdateOKBtn()
    {
      Application.OpenURL(ApplicationVersion.instance.pApplicationUpdateURL);
    }

    public static string UrlEncoding(string i_strUrl)
    {
      string strEncodingUrl = string.Empty;

      string str_space = string.Empty;
      foreach (var item in i_strUrl)
      {
        if (item == '/' || item == ':' || item == '\\')
        {
          strEncodingUrl += item;
        }
        else
        {
          str_space = string.Empty + item;
          strEncodingUrl += WWW.EscapeURL(str_space);
        }
      }

      Debug.Log("UrlEncoding : " + strEncodingUrl);

      return strEncodingUrl;
    }

    /// <summary>
    /// Reads the zip twice: first to count entries for the progress text, then to extract them
    /// under persistentDataPath. Each entry costs one frame, so a zip of 5 entries takes at least 5
    /// frames, and the slider reads 0.6 after the third.
    /// </summary>
    IEnumerator DeCompressionSharpZip(string i_strZip)
    {
      string strBeforeMsg = m_cStateLable.text;
      int nFileCount = 0;
      using (FileStream cFileStreamZip = new FileStream(i_strZip, System.IO.FileMode.Open))
      {
        using (ZipInputStream cZipst = new ZipInputStream(cFileStreamZip))
        {
          while (cZipst.GetNextEntry() != null)
          {
            ++nFileCount;
          }
          cZipst.Close();
          cZipst.Dispose();
          cFileStreamZip.Close();
          cFileStreamZip.Dispose();
        }
      }

      using (FileStream cFileStreamZip = new FileStream(i_strZip, System.IO.FileMode.Open))
      {
        using (ZipInputStream cZipst = new ZipInputStream(cFileStreamZip))
        {
          m_cStateLable.text = strBeforeMsg + m_arUnzipFile[m_nCurrentLanguage] + " (" + 0 + "/" + nFileCount + ")";
          m_cSlider.value = 0;

          int nEntryCount = 0;
          // The full base path with a single trailing separator is the prefix each entry's
          // resolved path must start with. The separator keeps a sibling folder whose name merely
          // begins the same way from matching.
          string strBaseFullPath = Path.GetFullPath(Application.persistentDataPath).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
          ZipEntry cEntry = cZipst.GetNextEntry();
          while (cEntry != null)
          {
            ++nEntryCount;
            m_cStateLable.text = strBeforeMsg + m_arUnzipFile[m_nCurrentLanguage] + " (" + nEntryCount + "/" + nFileCount + ")";
            m_cSlider.value = (float)nEntryCount / (float)nFileCount;
            yield return 0;

            // Entry names are lowercased and their backslashes turned into '/', so the same
            // archive unpacks to the same paths whatever separator it was built with.
            string strFileFullPath = Application.persistentDataPath + "/" + cEntry.Name.ToLower().Replace('\\', '/');

            // An entry whose full path resolves outside persistentDataPath, such as one holding
            // "..", is logged and skipped, and extraction goes on with the next entry.
            if (!Path.GetFullPath(strFileFullPath).StartsWith(strBaseFullPath, StringComparison.Ordinal))
            {
              Debug.LogError("Zip entry outside of data path : " + cEntry.Name);
              cEntry = cZipst.GetNextEntry();
              continue;
            }

            if (cEntry.IsDirectory)
            {
              Directory.CreateDirectory(strFileFullPath);
              cEntry = cZipst.GetNextEntry();
              continue;
            }

            // Creates the entry's parent folders before the file is opened, because archives need
            // not list directory entries before the files inside them.
            AssetsInfo.CreateDirectory(strFileFullPath);
            using (FileStream cFileStream = new FileStream(strFileFullPath, System.IO.FileMode.Create))
            {
              while (true)
              {
                // Copies the entry in 2048-byte chunks until Read returns 0, which marks the end
                // of the current entry rather than of the whole zip.
                byte[] cBuffer = new byte[2048];
                int nSize = cZipst.Read(cBuffer, 0, 2048);

                if (nSize == 0)
                  break;

                cFileStream.Write(cBuffer, 0, nSize);
              }

              cFileStream.Close();
              cFileStream.Dispose();
            }

            cEntry = cZipst.GetNextEntry();
          }
          cZipst.Close();
          cZipst.Dispose();
        }
        cFileStreamZip.Close();
        cFileStreamZip.Dispose();
      }
      // Setting this flag releases the wait loop in OnBundleDownload.
      m_bDoneUnZip = true;

      File.Delete(i_strZip);
    }

    /// <summary>
    /// A server type already saved under CONNECT_SERVER_ENUM skips the lookup. Otherwise it posts
    /// the game id, the uppercase country code and the device language, then stores the type parsed
    /// from the reply before running ServerCheck. An error or an E_SERVER_TYPE_NONE reply shows the
    /// network popup.
    /// </summary>
    IEnumerator OnWaitForServerType()
    {
      string strEType = PlayerPrefs.GetString("CONNECT_SERVER_ENUM", "E_NONE");

      if (strEType != "E_NONE")
      {
        StartCoroutine(ServerCheck());
        yield break;
      }

      WWWForm cWWWForm = new WWWForm();

      // 28276 의 GID
      cWWWForm.AddField("searchgid", "28276");

      string strUrl = C_SERVER_REQUEST_URL;

      // mcc 추가

      string strMCC = UnityToDevice2.GetMobileCountryCodeISO().ToUpper();

      if (!string.IsNullOrEmpty(strMCC))
      {
        cWWWForm.AddField("searchmcc", strMCC);
        Debug.Log("searchmcc=" + strMCC);
      }

      // 주요 언어: en, ko, jp, zh (중국어), zh-bo (대만 번체), ru(러시아)
      string strLanguage = UnityToDevice2.GetLanguage().ToLower();

      if (!string.IsNullOrEmpty(strLanguage))
      {

        // A "zh" language is sent as "tw" for every country code except "cn".
        if (strLanguage == "zh")
        {
          string strCountry = UnityToDevice2.GetCountryCode().ToLower();
          if (strCountry != "cn")
          {
            strLanguage = "tw";
          }
          Debug.Log("strCountry=" + strCountry);
        }

        cWWWForm.AddField("searchlge", strLanguage);
        Debug.Log("searchlge=" + strLanguage);
      }

      Debug.Log("Request " + strUrl);

      using (WWW cWWW = new WWW(strUrl, cWWWForm))
      {
        while (!cWWW.isDone)
        {
          yield return cWWW;
        }

        if (!string.IsNullOrEmpty(cWWW.error))
        {
          Debug.Log("cWWW : error " + cWWW.error);
          cWWW.Dispose();
          WaitingNetwork();
          yield break;
        }

        // The parsed type is passed to ApplicationVersion before ServerCheck, which reads its
        // pServerCheckConfigURL.
        ApplicationVersion.E_SERVER_TYPE eType = ServerTypeSelector.GetType(cWWW.text.Trim());

        if (eType == ApplicationVersion.E_SERVER_TYPE.E_SERVER_TYPE_NONE)
        {
          cWWW.Dispose();
          WaitingNetwork();
          yield break;
        }

        ApplicationVersion.instance.SetServerType(eType);

        StartCoroutine(ServerCheck());
      }

    }

    /// <summary>
    /// SkipUpdate.txt
    /// </summary>
    private E_SKIP_STATE CheckSkipUpdate()
    {
      MainFramework.MemoryCheck("ReadyToPlay Start");
      string strIP = string.Empty;
      int nPort = 0;

      // The file is used only if its first line equals the current version code. The second line
      // is the login IP and the third the port, and int.Parse throws on a non-numeric port, so the
      // catch falls back to E_NO_SKIP. Exactly three lines give E_SKIP.
      if (File.Exists(Application.persistentDataPath + "/SkipUpdate.txt"))
      {
        string[] cStrLines = File.ReadAllLines(Application.persistentDataPath + "/SkipUpdate.txt");

        // VERIONCODE가 틀리면 오래된 파일이라고 간주한다.
        if (cStrLines != null && cStrLines.Length >= 3 && cStrLines[0] != null && cStrLines[0] == AccountInfo.instance.pVersionCode)
        {
          try
          {
            strIP = cStrLines[1];
            nPort = int.Parse(cStrLines[2]);
            AccountInfo.instance.pReleaseLoginServerIP = strIP;
            AccountInfo.instance.pReleaseLoginServerPort = nPort;

            if (cStrLines.Length == 3 || cStrLines[3] == null)
            {
              m_eSkipType = E_SKIP_STATE.E_SKIP;

              return E_SKIP_STATE.E_SKIP;
            }

            // A fifth line reading "debug" turns logging on before the fourth line is interpreted.
            if( cStrLines.Length >= 5 && cStrLines[4] != null && cStrLines[4] == "debug")
            {
              Debug.pShowLog = true;
            }

            int nSkipVersion = 0;

            // A numeric fourth line such as 42 stores version 42 as the current asset version, so
            // ReadyToPlay only fetches bundles that GetUpdateList reports for that version.
            if (int.TryParse(cStrLines[3], out nSkipVersion))
            {
              // 따로 폰으로 복사된 번들이라면, 버전을 세팅한다.
              Debug.Log("Resource version " + nSkipVersion);
              AssetVersionManager.SetCurrentVersion(nSkipVersion);


              m_eSkipType = E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
              return E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
            }
            else if (cStrLines[3].ToLower() == "co") // 번들 체크만 스킵한다.

            {
              // "co" keeps the stored asset version unchanged, and "ca" resets it to 0, so every
              // bundle is listed as an update.
              Debug.Log("Resource version " + AssetVersionManager.GetCurrentVersion());
              m_eSkipType = E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
              return E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
            }
            else if (cStrLines[3].ToLower() == "ca") // 번들 체크만 스킵한다.
            {
              m_eSkipType = E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
              Debug.Log("Resource version " + 0);
              AssetVersionManager.SetCurrentVersion(0);
              return E_SKIP_STATE.E_ONLY_RESOURCE_PATCH;
            }
            else
            {
              // Any other fourth-line text acts like a three-line file and skips both the config
              // and the bundle steps.
              m_eSkipType = E_SKIP_STATE.E_SKIP;

              return E_SKIP_STATE.E_SKIP;
            }
          }
          catch (System.Exception _e)
          {
            // SkipUpdate.txt 체크가 실패했을 때 적용하기 
            Debug.Log("Skip Parse failed : " + _e.Message);
            m_eSkipType = E_SKIP_STATE.E_NO_SKIP;
            return E_SKIP_STATE.E_NO_SKIP;
          }
        }
      }
      else
      {
        m_eSkipType = E_SKIP_STATE.E_NO_SKIP;
        return E_SKIP_STATE.E_NO_SKIP;
      }

      // Reached when the file exists but its version code or line count does not match, so a stale
      // file runs the full update path.
      m_eSkipType = E_SKIP_STATE.E_NO_SKIP;
      return E_SKIP_STATE.E_NO_SKIP;
    }
  }
}
