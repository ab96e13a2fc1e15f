/*
 * Base class for one device endpoint, bound to an API client and holding a typed value. Subscribe,
 * get and set all go through SendCommand, which builds a text command from the protocol command,
 * the endpoint and, for a set, the value's string, and then passes it to the client.
 */
using System;
using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;
using RaltaTra.Core.Values;

namespace RaltaTra.Core.Elements
{
    public abstract class Element : ISubscription, IControl
    {
        private readonly ApiClient _client;
        private readonly string _endpoint;
        private readonly ElementValue _value;

        public string Endpoint
        {
            get { return _endpoint; }
        }

        public ElementValue Value
        {
            get { return _value; }
        }

        public bool IsControlElement
        {
            // This is looked up in the definitions on every read, so an endpoint missing from them
            // throws both here and in SetValue.
            get { return ApiExplorer.IsControlElement(Endpoint); }
        }

        protected Element(ApiClient client, string endpoint, ElementValue value)
        {
            if (client == null)
            {
                throw new ArgumentNullException(nameof(client), "API client is null.");
            }
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new ArgumentException("Endpoint is null or empty.", nameof(endpoint));
            }
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "Element value is null.");
            }
            _client = client;
            _endpoint = endpoint;
            _value = value;
            // Registration happens in the base constructor, before any derived constructor body
            // runs, so at that point the value still holds its unset defaults.
            client.Register(this);
        }


        public T ValueAs<T>()
            where T : ElementValue
        {
            // If T does not match the value's actual type, the cast throws InvalidCastException.
            return (T)_value;
        }

        protected void SendCommand(ProtocolCommand commandType)
        {
            SendCommand(commandType, null);
        }

        protected void SendCommand(ProtocolCommand commandType, ElementValue value)
        {
            // Without a value, the command is the command text followed by the endpoint; with a
            // value, its GetString result is appended after a space.
            var command = value == null
                ? $"{commandType.GetAttributeValue()} {Endpoint}"
                : $"{commandType.GetAttributeValue()} {Endpoint} {value.GetString()}";
            AppDebug.WriteInfo(null, "Sending command: {0}", command);
            _client.Send(command);
        }

        #region Implementation of ISubscription

        public void Subscribe()
        {
            SendCommand(ProtocolCommand.Subscribe);
            // The Get right after Subscribe requests the current value instead of waiting for the
            // next update.
            SendCommand(ProtocolCommand.Get);
        }

        public void Unsubscribe()
        {
            SendCommand(ProtocolCommand.Unsubscribe);
        }

        #endregion

        #region Implementation of ISensor

        public void GetValue()
        {
            SendCommand(ProtocolCommand.Get);
        }

        #endregion

        #region Implementation of IControl

        public void SetValue(ElementValue value)
        {
            // Elements that are not controls are rejected here, before anything is sent.
            if (!IsControlElement)
            {
                throw new InvalidOperationException("Element type is not a control.");
            }
            SendCommand(ProtocolCommand.Set, value);
        }

        #endregion
        

    }
}
