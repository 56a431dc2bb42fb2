// AppAssist.Debug: the name PvpClient.cs uses for the project's log wrapper (global ::Debug).
namespace AppAssist
{
	/// <summary>
	/// Adds nothing: the static members of ::Debug are reached through this name.
	/// </summary>
	public class Debug : global::Debug
	{
	}
}
