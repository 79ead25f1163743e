/*
 * Declares a view model exposing its model as object together with a Type for it.
 */
using System;

namespace Allaren.UI.ViewModels
{
    public interface IEntityVM
    {
        object Model { get; }
        Type ModelType { get; }
    }
}
