// Stand-in for EasyTouch (headless, written from src/'s calls): EasyJoystick with its static move events, driven by Move/Release instead of touches, and MovingJoystick.
using UnityEngine;

/// <summary>What a joystick event carries.</summary>
public class MovingJoystick
{
	/// <summary>Stick direction, each axis in -1..1 (x right, y up).</summary>
	public Vector2 joystickAxis;
	public EasyJoystick joystick;
}

/// <summary>
/// An on-screen joystick. Headless it is driven by Move(axis), which raises On_JoystickMove at
/// once and again every frame while held, and Release(), which raises On_JoystickMoveEnd once.
/// Nothing is raised while enable is false; turning it off while held ends the move.
/// </summary>
public class EasyJoystick : MonoBehaviour
{
	public delegate void JoystickMoveHandler(MovingJoystick move);
	public delegate void JoystickMoveEndHandler(MovingJoystick move);

	public static event JoystickMoveHandler On_JoystickMove;
	public static event JoystickMoveEndHandler On_JoystickMoveEnd;

	public bool enable = true;
	public float zoneRadius = 100f;
	public float TouchSize = 30f;
	public Vector2 joystickPosition;

	private bool m_held;
	private Vector2 m_axis;
	private int m_lastMoveFrame = -1;

	/// <summary>Rebuilds the joystick from its size and position; nothing to lay out headless.</summary>
	public void Start()
	{
	}

	/// <summary>Holds the stick at axis (clamped to length 1) and raises On_JoystickMove.</summary>
	public void Move(Vector2 axis)
	{
		if (!enable)
		{
			return;
		}
		if (axis.magnitude > 1f)
		{
			axis = axis.normalized;
		}
		m_axis = axis;
		m_held = true;
		m_lastMoveFrame = Time.frameCount;
		RaiseMove();
	}

	/// <summary>Lets the stick go and raises On_JoystickMoveEnd (if it was held).</summary>
	public void Release()
	{
		if (!m_held)
		{
			return;
		}
		m_held = false;
		m_axis = Vector2.zero;
		if (On_JoystickMoveEnd != null)
		{
			On_JoystickMoveEnd(new MovingJoystick { joystickAxis = Vector2.zero, joystick = this });
		}
	}

	private void RaiseMove()
	{
		if (On_JoystickMove != null)
		{
			On_JoystickMove(new MovingJoystick { joystickAxis = m_axis, joystick = this });
		}
	}

	private void Update()
	{
		if (!m_held)
		{
			return;
		}
		if (!enable)
		{
			Release();
			return;
		}
		if (m_lastMoveFrame != Time.frameCount)
		{
			RaiseMove();
		}
	}

	private void OnDisable()
	{
		Release();
	}
}
