/*
 * Wraps a Proud NetClient and routes incoming calls to registered listener objects by method name,
 * using reflection. A derived client's handler calls InvokeListenerCallBack, which reads the
 * caller's name from the stack. Through CanProcess it then either runs the same-named method on
 * every listener or, while processing is off, records the call in a queue. Setting pEnableProcess
 * to true replays that queue by invoking each recorded method on the client itself, then empties
 * it. While Active is false, calls are dropped entirely, and Dispos sets it to false.
 */
namespace Zenvavan.Framework.Network
{
  using System;
  using System.Collections.Generic;

  using Nettention.Proud;

  using UnityEngine;

  using Console = Zenvavan.Game.UI.OutPlay.Console;

  public abstract class ClientBase
  {
    /// <summary>
    /// The client is created along with this object, and Dispos disposes it without creating a new
    /// one.
    /// </summary>
    protected NetClient m_kNetClient = new NetClient();
    protected bool m_bEnableProcess;
    protected bool m_bActive;
    protected bool m_bStart;
    /// <summary>
    /// Listeners are stored as plain objects; a callback reaches one only if its type has an
    /// instance method whose name matches the calling handler.
    /// </summary>
    private List<object> m_liListeners = new List<object>();

    /// <summary>
    /// Holds calls recorded by CanProcess while processing is off, in arrival order; only
    /// ProcessQuingPacket empties it.
    /// </summary>
    private List<Memento> m_liPacketQue = new List<Memento>();

    #region Properties
    public bool pEnableProcess
    {
      get
      {
        return this.m_bEnableProcess;
      }
      set
      {
        this.m_bEnableProcess = value;

        // Turning processing on drains the queue at once; an exception from a replayed handler is
        // logged and the replay continues with the next queued call.
        if (this.m_bEnableProcess)
        {
          try
          {
            this.ProcessQuingPacket();
          }
          catch (Exception e)
          {
            Debug.LogError("!!!!!!!!!! ProcessQuingPacket Error " + e.Message);
          }
        }
      }
    }

    public NetClient NetClient
    {
      get { return this.m_kNetClient; }
    }

    public bool Active
    {
      get { return this.m_bActive; }
      set { this.m_bActive = value; }
    }

    public bool pStart
    {
      get { return this.m_bStart; }
      set { this.m_bStart = value; }
    }
    #endregion

    /// <summary>
    /// Logs an outgoing call's name only when packet output is switched on in the console; before
    /// the console singleton exists, the name goes to the Unity log instead.
    /// </summary>
    public static void OutPutSendPacket(MessageSummary i_cSummary)
    {
      if (!Console.pOutputPacket)
      {
        return;
      }

      if (Zenvavan.Core.BaseMonoSingleton<Console>.IsInstance())
      {
        Console.AddMessage("Send : " + i_cSummary.rmiName);
      }
      else
      {
        ///< 콘솔 연결 전 에러 확인용
        Debug.Log(i_cSummary.rmiName);
      }
    }

    /// <summary>
    /// Works like OutPutSendPacket but for incoming calls, using the "Recv : " prefix.
    /// </summary>
    public static void OutPutRecvPacket(BeforeRmiSummary i_cSummary)
    {
      if (!Console.pOutputPacket)
      {
        return;
      }

      if (Zenvavan.Core.BaseMonoSingleton<Console>.IsInstance())
      {
        Console.AddMessage("Recv : " + i_cSummary.rmiName);
      }
      else
      {
        ///< 콘솔 연결 전 에러 확인용
        Debug.Log(i_cSummary.rmiName);
      }
    }
    /// <summary>
    /// Marks the client inactive, so later CanProcess calls return false and nothing is queued or
    /// delivered.
    /// </summary>
    public void Dispos()
    {
      this.m_kNetClient.Dispose();

      this.m_bActive = false;
    }

    public int GetReliablePingMs()
    {
      return this.m_kNetClient.GetRecentReliablePingMs(HostID.HostID_Server);
    }

    public double GetReliablePingSec()
    {
      return this.m_kNetClient.GetRecentReliablePingSec(HostID.HostID_Server);
    }

    /// <summary>
    /// Duplicates are detected by reference, so adding the same object twice keeps a single entry.
    /// </summary>
    public void AddListener(System.Object i_cObject)
    {
      foreach (object kObject in this.m_liListeners)
      {
        if (kObject == i_cObject)
        {
          return;
        }
      }

      this.m_liListeners.Add(i_cObject);
    }

    /// <summary>
    /// List.Remove drops only the first match, so the method calls itself until no match is left;
    /// this clears repeated entries, and for null it clears every null entry.
    /// </summary>
    public void RemoveListener(System.Object i_cObject)
    {
      if (this.m_liListeners.Remove(i_cObject))
      {
        this.RemoveListener(i_cObject);
      }
    }

    /// <summary>
    /// Must be called directly from the handler whose name is to be dispatched, because
    /// StackFrame(1) yields the caller's method and that name is looked up on each listener. If it
    /// is called through a helper, the helper's name is used instead. The argument array must fit
    /// the listener method's parameters, or Invoke throws.
    /// </summary>
    public void InvokeListenerCallBack(params object[] i_aObject)
    {
      // Purges any null entries that AddListener may have stored.
      this.RemoveListener(null);

      System.Diagnostics.StackFrame kStack = new System.Diagnostics.StackFrame(1);

      // When processing is off, the call is stored for later replay and nothing reaches the
      // listeners now.
      if (this.CanProcess(kStack.GetMethod().Name, i_aObject) == false)
      {
        return;
      }

      // Iterates over a copy, so a listener that adds or removes listeners during its callback
      // does not break the loop.
      foreach (object kObject in this.m_liListeners.ToArray())
      {
        if (kObject == null)
        {
          continue;
        }

        System.Type kType = kObject.GetType();

        // Type.GetMethod by name throws AmbiguousMatchException when a listener has overloads with
        // that name, so each handler name should appear only once per listener type.
        System.Reflection.MethodInfo info = kType.GetMethod(kStack.GetMethod().Name, System.Reflection.BindingFlags.Public | 
                                                                                        System.Reflection.BindingFlags.NonPublic | 
                                                                                        System.Reflection.BindingFlags.Instance);

        if (null != info)
        {
          info.Invoke(kObject, i_aObject);
        }
      }
    }

    /// <summary>
    /// Returns false and records nothing when inactive, and returns true when processing is on.
    /// Otherwise it stores the method name and arguments and returns false, so the caller must stop
    /// on false.
    /// </summary>
    public bool CanProcess(string i_strMethod, params System.Object[] i_aObject)
    {
      if (this.m_bActive == false)
      {
        return false;
      }

      if (this.m_bEnableProcess == true)
      {
        return true;
      }

      Memento kMemento = new Memento();

      kMemento.m_strMethod = i_strMethod;
      kMemento.m_aParams = i_aObject;

      this.m_liPacketQue.Add(kMemento);

      return false;
    }

    public abstract void Start();

    public abstract void FrameMove();

    public abstract bool Connect(NetConnectionParam kParam);

    public abstract void Disconnect();

    /// <summary>
    /// Looks up each recorded name on this client's runtime type, not on the listeners, so the
    /// replay reruns the derived handler while processing is already on. Names with no match are
    /// skipped, and each failed invoke is logged on its own. The queue is cleared only after every
    /// entry has been tried.
    /// </summary>
    private void ProcessQuingPacket()
    {
      System.Type kType = this.GetType();

      foreach (Memento kMemento in this.m_liPacketQue)
      {
        System.Reflection.MethodInfo info = kType.GetMethod(kMemento.m_strMethod, System.Reflection.BindingFlags.Public | 
                                                                                   System.Reflection.BindingFlags.NonPublic | 
                                                                                   System.Reflection.BindingFlags.Instance);

        if (null == info)
        {
          continue;
        }

        try
        {
          info.Invoke(this, kMemento.m_aParams);
        }
        catch (Exception e)
        {
          Debug.LogError("!!!!!!!!!! ProcessQuingPacket Error " + e.Message);
        }
      }

      this.m_liPacketQue.Clear();
    }

    #region Callback
    /// <summary>
    /// Writes the message and stack trace to the in-game console and to the Unity log; derived
    /// clients can override it.
    /// </summary>
    protected virtual void Exception(HostID remote, Exception e)
    {
      Console.AddMessage("OnException: " + e.Message + "\n<Stack>" + e.StackTrace);
      Debug.LogException(e);
    }
    #endregion

    /// <summary>
    /// Represents one recorded call: the handler name and the exact argument array it received.
    /// </summary>
    private class Memento
    {
      public string m_strMethod = string.Empty;
      public object[] m_aParams = null;
    }
  }
}
