/*
 * Binds one device element, found by endpoint on an API client chosen by index, to a SIMPL+
 * module. Initialize runs once per instance. It resubscribes the element whenever the client
 * reports a connection, forwards element value updates as ValueUpdated, and then signals the base
 * class so that calls blocked in WaitForModuleInitialization can proceed. Subscribe, Unsubscribe
 * and GetValue wait up to the base timeout and do nothing if it expires.
 */
using System;

using Crestron.SimplSharp;

using RaltaTra.Common.Communication;
using RaltaTra.Core;
using RaltaTra.Core.Elements;
using RaltaTra.Core.Elements.Types;

namespace RaltaTra.Simpl
{
  public abstract class LeaElementModule<TElement> : LeaModule 
    where TElement : Element
  {
    /// <summary>
    /// Holds 0 until the first Initialize call, which sets it to 1 atomically so that repeat or
    /// concurrent calls return early.
    /// </summary>
    private int _initialized;

    public event EventHandler ValueUpdated;

    public ushort IsControlElement
    {
      get
      {
        // Returns 65535 on timeout, which cannot be confused with the 0 or 1 of a real answer.
        return WaitForModuleInitialization() ? Element.IsControlElement.ToInteger() : ushort.MaxValue;
      }
    }

    protected TElement Element { get; private set; }

    public void Initialize(ushort index, string endpoint)
    {
      if (Interlocked.CompareExchange(ref _initialized, 1, 0) != 0)
      {
        return;
      }

      var apiClient = ApiClientManager.GetClient(index);
      // Resubscribes after each reconnect so that value updates resume without SIMPL+ calling
      // Subscribe again.
      apiClient.ConnectionChanged += (sender, args) =>
      {
        if (args.IsConnected)
        {
          Element.Subscribe();
        }                
      };

      var element = ElementFactory.CreateFromEndpoint<TElement>(apiClient, endpoint);

      element.Value.Updated += (sender, args) =>
      {
        OnValueUpdated();                
      };

      Element = element;

      // Signals only after Element is assigned, so waiting callers never run ahead of it.
      SignalModuleInitialized();
    }

    public void Subscribe()
    {
      if (WaitForModuleInitialization())
      {
        Element.Subscribe();
      }
    }

    public void Unsubscribe()
    {
      if (WaitForModuleInitialization())
      {
        Element.Unsubscribe();
      }                 
    }

    public void GetValue()
    {
      if (WaitForModuleInitialization())
      {
        Element.GetValue();
      }
    }

    protected virtual void OnValueUpdated()
    {
      var handler = ValueUpdated;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }
  }
}
