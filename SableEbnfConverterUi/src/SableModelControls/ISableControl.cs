/*
 * Contract for model controls exposing their target object, activation, and a deletion event.
 */
using System;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
namespace SableEbnfConverterUi.SableModelControls
{
    public interface ISableControl
    {
        event EventHandler ElementDeleted;
        void Activate();
        object Target { get; }
    }
}
