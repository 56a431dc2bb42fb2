// Stand-in for the HIVE SDK Unity plugin, C2SModule (headless, written from src/'s calls): guest sign-in with a device-made id, push/promotion/social answering success, billing answering unpaid unless a test sets it; results arrive on the next frame.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every call returns true with a null error. Results go to the call's own callback, or, for
/// calls without one, to the delegate set with Social.SetCommonResultDelegate (tagged with the
/// Api). They are delivered on a later frame by a hidden runner object, never inside the call.
/// </summary>
public static class C2SModule
{
	public class Parameter : Dictionary<string, object>
	{
		public Parameter()
		{
		}

		public Parameter(IDictionary<string, object> source) : base(source)
		{
		}
	}

	public class Error
	{
		public int code;
		public string message;

		public Error(int code, string message)
		{
			this.code = code;
			this.message = message;
		}

		public override string ToString()
		{
			return "C2SModule.Error(" + code + ": " + message + ")";
		}
	}

	public enum Api
	{
		Social_Initialize,
		Sns_Login,
		Sns_Logout,
		Sns_Authorize,
		Sns_RefreshSessionToken,
		Inapp_Prepare,
		Inapp_PurchaseItem,
		Inapp_ConsumeItem,
		Inapp_GetProductDetail,
	}

	public delegate void ResultDelegate(Parameter arg, Error error);
	public delegate void CommonResultDelegate(Api api, Parameter arg, Error error);

	public const int ErrorUnpaid = 9001;

	private static CommonResultDelegate s_common;
	private static string s_loginType = string.Empty;
	private static string s_sessionToken;
	private static int s_loginCount;
	private static bool s_usePush = true;

	private static string DeviceId()
	{
		string id = SystemInfo.deviceUniqueIdentifier;
		return string.IsNullOrEmpty(id) ? Environment.MachineName : id;
	}

	/// <summary>A positive decimal number made from the device id (stable per device and salt).</summary>
	private static string DeviceNumber(string salt)
	{
		ulong hash = 14695981039346656037UL;
		foreach (char c in salt + DeviceId())
		{
			hash = (hash ^ c) * 1099511628211UL;
		}
		return ((long)(hash & 0x7FFFFFFFFFFFFFFFUL) % 1000000000000000L + 1L).ToString();
	}

	private static void Answer(Api? api, ResultDelegate callback, Parameter arg, Error error)
	{
		C2SModuleRunner.Post(delegate
		{
			if (callback != null)
			{
				callback(arg, error);
			}
			else if (api.HasValue && s_common != null)
			{
				s_common(api.Value, arg, error);
			}
		});
	}

	private static Parameter LoginResult()
	{
		Parameter arg = new Parameter();
		arg["type"] = s_loginType;
		arg["vid"] = DeviceNumber("vid:");
		arg["uid"] = string.Empty;
		arg["sessionToken"] = s_sessionToken;
		return arg;
	}

	public static class Social
	{
		public static void SetCommonResultDelegate(CommonResultDelegate callback)
		{
			s_common = callback;
		}

		/// <summary>Answers Social_Initialize (isAuthorized, did, and autoLoginType once signed in), then the product details of Inapp.pidList.</summary>
		public static bool Initialize(Parameter param, out Error error)
		{
			error = null;
			Parameter arg = new Parameter();
			arg["isAuthorized"] = s_loginType.Length > 0;
			arg["did"] = DeviceNumber("did:");
			if (s_loginType.Length > 0)
			{
				arg["autoLoginType"] = s_loginType;
			}
			Answer(Api.Social_Initialize, null, arg, null);

			object inapp;
			object pids;
			if (param != null && param.TryGetValue("Inapp", out inapp) && inapp is Parameter && ((Parameter)inapp).TryGetValue("pidList", out pids) && pids is IEnumerable)
			{
				List<object> list = new List<object>();
				foreach (object pid in (IEnumerable)pids)
				{
					Dictionary<string, object> item = new Dictionary<string, object>();
					item["pid"] = pid == null ? string.Empty : pid.ToString();
					item["currencyCode"] = "USD";
					item["formattedString"] = string.Empty;
					list.Add(item);
				}
				Parameter details = new Parameter();
				details["list"] = list;
				Answer(Api.Inapp_GetProductDetail, null, details, null);
			}
			return true;
		}

		public static bool Show(Parameter param, ref Error error)
		{
			error = null;
			return true;
		}
	}

	public static class Sns
	{
		/// <summary>Signs in as a guest, whatever is asked; the result carries type, vid, uid and sessionToken.</summary>
		public static bool Login(Parameter param, out Error error, ResultDelegate callback)
		{
			error = null;
			s_loginType = "guest";
			s_loginCount++;
			s_sessionToken = "guest-" + DeviceNumber("vid:") + "-" + s_loginCount;
			Answer(Api.Sns_Login, callback, LoginResult(), null);
			return true;
		}

		public static bool Logout(Parameter param, ref Error error, ResultDelegate callback)
		{
			error = null;
			s_loginType = string.Empty;
			s_sessionToken = null;
			Answer(Api.Sns_Logout, callback, new Parameter(), null);
			return true;
		}

		/// <summary>Shows an SDK page (inquiry, home); nothing to show headless.</summary>
		public static bool Show(Parameter param, out Error error)
		{
			error = null;
			return true;
		}

		/// <summary>"guest" once signed in, empty before.</summary>
		public static string GetLoginType()
		{
			return s_loginType;
		}
	}

	public static class Promotion
	{
		/// <summary>Shows a promotion page; the callback reports it closed.</summary>
		public static bool Show(Parameter param, ref Error error, ResultDelegate callback)
		{
			error = null;
			Answer(null, callback, new Parameter(), null);
			return true;
		}

		public static bool Show(Parameter param, out Error error)
		{
			error = null;
			return true;
		}
	}

	public static class Push
	{
		/// <summary>Stores "usePush" when given and answers the current setting (default on).</summary>
		public static bool Description(Parameter param, ref Error error, ResultDelegate callback)
		{
			error = null;
			object use;
			if (param != null && param.TryGetValue("usePush", out use) && use is bool)
			{
				s_usePush = (bool)use;
			}
			Parameter arg = new Parameter();
			arg["usePush"] = s_usePush;
			Answer(null, callback, arg, null);
			return true;
		}
	}

	public static class Inapp
	{
		private static bool s_testPaid;

		/// <summary>Test-only switch: purchases succeed when set; unpaid by default. Game and host code never set it.</summary>
		public static void TestSetPaid(bool paid)
		{
			s_testPaid = paid;
		}

		public static bool Prepare(Parameter param, ref Error error)
		{
			error = null;
			Answer(Api.Inapp_Prepare, null, new Parameter(), null);
			return true;
		}

		/// <summary>
		/// Answers Inapp_PurchaseItem with pid and transactionId: unpaid (an Error with code
		/// ErrorUnpaid) unless TestSetPaid(true), then with a Google Play style receipt instead.
		/// </summary>
		public static bool Purchase(Parameter param, out Error error)
		{
			error = null;
			object pid = null;
			object transactionId = null;
			if (param != null)
			{
				param.TryGetValue("pid", out pid);
				param.TryGetValue("transactionId", out transactionId);
			}
			Parameter arg = new Parameter();
			arg["pid"] = pid as string;
			arg["transactionId"] = transactionId as string;
			Error result = null;
			if (s_testPaid)
			{
				Dictionary<string, object> receipt = new Dictionary<string, object>();
				receipt["GOOGLEPLAY_RECEIPT"] = "{\"orderId\":\"" + transactionId + "\",\"productId\":\"" + pid + "\",\"purchaseState\":0}";
				receipt["GOOGLEPLAY_SIGNATURE"] = "test-signature";
				arg["receipt"] = receipt;
			}
			else
			{
				result = new Error(ErrorUnpaid, "unpaid");
			}
			Answer(Api.Inapp_PurchaseItem, null, arg, result);
			return true;
		}

		public static bool Finish(Parameter param, out Error error)
		{
			error = null;
			return true;
		}

		/// <summary>Nothing is pending, so there is nothing to restore.</summary>
		public static bool Restore(Parameter param, out Error error)
		{
			error = null;
			return true;
		}
	}
}

/// <summary>Delivers C2SModule results on a later frame, in the order they were made.</summary>
internal sealed class C2SModuleRunner : MonoBehaviour
{
	private struct Pending
	{
		public int frame;
		public Action action;
	}

	private static readonly List<Pending> s_queue = new List<Pending>();
	private static C2SModuleRunner s_runner;

	public static void Post(Action action)
	{
		s_queue.Add(new Pending { frame = Time.frameCount, action = action });
		if (s_runner == null)
		{
			GameObject go = new GameObject("C2SModule");
			UnityEngine.Object.DontDestroyOnLoad(go);
			s_runner = go.AddComponent<C2SModuleRunner>();
		}
	}

	private void Update()
	{
		int frame = Time.frameCount;
		List<Action> due = new List<Action>();
		for (int i = 0; i < s_queue.Count; i++)
		{
			if (s_queue[i].frame < frame)
			{
				due.Add(s_queue[i].action);
				s_queue.RemoveAt(i);
				i--;
			}
		}
		for (int i = 0; i < due.Count; i++)
		{
			due[i]();
		}
	}
}
