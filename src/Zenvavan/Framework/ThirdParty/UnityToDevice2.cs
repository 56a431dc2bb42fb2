/*
 * Static bridge from Unity to an Android Java plugin that exposes device and app details,
 * clipboard, APK install, file download and a loading indicator. Every method follows the same
 * path: it checks for the Android platform, opens the plugin class, calls its static instance
 * method, and invokes one named Java method on the returned object. Off Android, or when any step
 * throws, the message is logged and a fixed fallback value is returned instead. The C# side keeps
 * no state between calls, so download progress and status are read fresh from the plugin on each
 * poll.
 */
using UnityEngine;
using System;

namespace Zenvavan.Framework.ThirdParty {
public class UnityToDevice2 {
	
	/// <summary>
	/// Fully qualified Java class name used by every method here; it is public and mutable, so
	/// reassigning it redirects all later calls, and a class that cannot be resolved shows up as an
	/// exception that each method catches.
	/// </summary>
	public static string s_PluginName = "com.ralratia.titanwarrior1.android.google.global.normal.ZenvavanPlugin";
	
	// 국가 코드
	public static string GetMobileCountryCodeISO() {
		try {
			// The platform check comes first, so in the editor or on any other platform no Java
			// interop is attempted and the fallback below is returned.
			if(Application.platform == RuntimePlatform.Android) {
				
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					// The plugin is reached through the object returned by its static instance
					// method; the using blocks dispose both this handle and the class handle,
					// releasing their Java references after every call.
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<string>("GetNetworkCountryIso");
					}
				}
			}
		} catch (Exception e) {
			// Only the message is logged, without the stack trace, and control then falls through
			// to the fallback return.
			Debug.Log(e.Message);
		}
		// The empty string is returned both off Android and after a failure, so callers cannot
		// tell the two cases apart.
		return string.Empty;
	}
	
	// 국가 코드
	public static string GetCountryCode() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<string>("GetCountryISO");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		// Unlike the other string getters, this one falls back to the literal Unknown rather than
		// an empty string.
		return "Unknown";
	}
	
	// 버젼 코드
	public static int GetVersionCode() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<int>("GetVersionCode");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		// The version code falls back to 1 both off Android and on failure.
		return 1;
	}
	
	// 버젼 이름
	public static string GetVersionName() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<string>("GetVersionName");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		return string.Empty;
	}
	
	// 안드로이드 OS VersionCode
	public static int GetOSVersionCode() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<int>("GetOSVersionCode");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		return 1;
	}
	
	// 모델 이름
	public static string GetModelName() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<string>("GetModelName");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		return string.Empty;
	}
	
	//클립보드 복사
	public static void SetClipBoard(string i_strText, string i_strNotiMsg) {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						// This is a void call, so no result comes back and the caller cannot learn
						// whether the copy happened.
						instance.Call("SetClipBoard", i_strText, i_strNotiMsg);
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
	}
	
	//APK 설치창 호출 request File Name
	public static void Install(string i_strPath) {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						// The path is passed through unchanged; nothing on this side checks that
						// the file exists.
						instance.Call("Install", i_strPath);
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
	}
	
	// 파일 다운로드
	public static bool DownloadData(string i_strUrl, string i_strPath) {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						// Returns the plugin's boolean as is; off Android this reports true
						// without downloading anything.
						return instance.Call<bool>("DownloadData", i_strUrl, i_strPath);
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		return true;
	}
	
	// 파일 다운로드 완료
	public static bool IsDownloadComplete() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						// The Java method name differs from this wrapper's name, and each poll
						// opens a new class and instance handle.
						return instance.Call<bool>("GetDownloadComplete");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		return true;
	}
	
	// 파일 다운로드 실패
	public static bool IsDownloadFailed() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<bool>("GetDownloadFailed");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		// Like IsDownloadComplete this falls back to true, so a caller off Android that polls both
		// flags sees both of them set.
		return true;
	}
	
	// 다운로드 진행
	public static float GetDownloadValue() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						return instance.Call<float>("GetDownloadValue");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
		// Progress falls back to 1.0f, matching the true fallbacks of the completion checks.
		return 1.0f;
	}
	
	// 로딩바 출력
	public static void ShowLoadProgress() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						// The Java method is named ShowLoadingProgress, not ShowLoadProgress like
						// this wrapper.
						instance.Call("ShowLoadingProgress");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
	}
	
	// 로딩바 숨김
	public static void HideLoadProgress() {
		try {
			if(Application.platform == RuntimePlatform.Android) {
				using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
				{
					using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
						instance.Call("HideLoadingProgress");
					}
				}
			}
		} catch (Exception e) {
			Debug.Log(e.Message);
		}
	}
	
    public static int GetMCC() {
        try 
        {
            if(Application.platform == RuntimePlatform.Android) 
            {
                using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
                {
                    using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
                        return instance.Call<int>("GetMCC");
                    }
                }
            }
        } 
        catch (Exception e) 
        {
            Debug.Log(e.Message);
        }
        // Zero is the fallback here, unlike the 1 used by the other integer getters.
        return 0;
    }
    
    public static string GetLanguage() {
        try 
        {
            if(Application.platform == RuntimePlatform.Android) 
            {
                using(AndroidJavaClass pluginClass = new AndroidJavaClass(s_PluginName))
                {
                    using (AndroidJavaObject instance = pluginClass.CallStatic<AndroidJavaObject>("instance")) {
                        return instance.Call<string>("GetLanguage");
                    }
                }
            }
        } 
        catch (Exception e) 
        {
            Debug.Log(e.Message);
        }
        return string.Empty;
    }
    
    public static void exitGame()
    {
    }
}
}
