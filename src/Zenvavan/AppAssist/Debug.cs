namespace AppAssist
{
	/// <summary>
	/// Adds nothing: the static members of ::Debug are reached through this name.
	/// </summary>
	public class Debug : global::Debug
	{
	}
}
