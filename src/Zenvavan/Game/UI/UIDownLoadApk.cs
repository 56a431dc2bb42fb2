/*
 * Drives an APK download panel: callers push progress values into the bar, then hand over the
 * finished file's path, which reveals the install button. Install passes that path to the device
 * layer, and cancel asks for confirmation before calling MainFramework's ExitGame.
 */
using UnityEngine;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game;

namespace Zenvavan.Game.UI
{
public class UIDownloadApk : MonoBehaviour
{
	private string 	m_strAPKPath 	= string.Empty;
	
	#region INSPECTOR
	[SerializeField]
	private UIProgressBar 	m_cProgerssbar;
	
	[SerializeField]
	private UIButton 		m_cInstallBtn;
		
	#endregion

	void Start () {}
	
	void Update () {}

	void OnEnable()
	{
		// Each enable hides the install button again, so it shows only after SetInstallable.
		m_cInstallBtn.gameObject.SetActive(false);
	}

	public void 	SetInstallable(string i_strPath)
	{
		this.m_strAPKPath = i_strPath;
		m_cInstallBtn.gameObject.SetActive(true);
	}

	public void	SetDownloadValue(float i_fDownloadRate)
	{
		m_cProgerssbar.value = i_fDownloadRate;
	}

	public void CallInstall()
	{
		UnityToDevice2.Install(m_strAPKPath);
	}

    public void CallCancel()
    {
        UIMessageBox.onClickOK onOkCB = System.Delegate.CreateDelegate(typeof(UIMessageBox.onClickOK), BaseMonoSingleton<MainFramework>.instance, "ExitGame") as UIMessageBox.onClickOK;
		PopupMessage.comfimAppExit( onOkCB );
    }
   
}
}
