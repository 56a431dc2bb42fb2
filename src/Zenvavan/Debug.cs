using UnityEngine;

/// <summary>
/// Global on purpose: a type of the global namespace wins over UnityEngine.Debug brought in by
/// "using UnityEngine;", so every Debug.Log of the project comes here. Log and LogWarning print
/// only while pShowLog is on (ApplicationVersion turns it off for release, a "debug" bundle
/// setting turns it on in FrameworkCreator, and the developer console opens only while it is on).
/// Errors and exceptions are always handed on.
/// </summary>
public class Debug
{
	private static bool ms_bShowLog = true;

	public static bool pShowLog
	{
		get { return ms_bShowLog; }
		set { ms_bShowLog = value; }
	}

	public static void Log(object i_message)
	{
		if (ms_bShowLog)
			UnityEngine.Debug.Log(i_message);
	}

	public static void Log(object i_message, Object i_context)
	{
		if (ms_bShowLog)
			UnityEngine.Debug.Log(i_message, i_context);
	}

	public static void LogWarning(object i_message)
	{
		if (ms_bShowLog)
			UnityEngine.Debug.LogWarning(i_message);
	}

	public static void LogError(object i_message)
	{
		UnityEngine.Debug.LogError(i_message);
	}

	public static void LogError(object i_message, Object i_context)
	{
		UnityEngine.Debug.LogError(i_message, i_context);
	}

	public static void LogException(System.Exception i_exception)
	{
		UnityEngine.Debug.LogException(i_exception);
	}

	public static void DrawLine(Vector3 i_v3Start, Vector3 i_v3End, Color i_color, float i_fDuration)
	{
		UnityEngine.Debug.DrawLine(i_v3Start, i_v3End, i_color, i_fDuration);
	}
}
