/*
 * Component contract exposing an output ParameterList, a settable ComponentCollection and an event
 * for raising service requests.
 */
using IXVONO.Controls;
using IXVONO.Data;
using System;
using System.ComponentModel;

namespace IXVONO.Interfaces
{
    public interface IGridRemoteControl : IComponent, IDisposable
    {
        event EventHandler RemoteControlServiceRequest;

        ParameterList OutputParameterCollection { get; }

        ComponentCollection Collection { get; set; }
    }
}
