/*
 * Keeps one instance per type, creating it on first request and returning that same object on
 * every later call.
 */
using System;
using System.Collections.Generic;

namespace MVVMToolKit;

public static class ViewFactory
{
    private static readonly Dictionary<Type, object> Views = new();

    public static object GetView(Type viewType)
    {
        if (!Views.TryGetValue(viewType, out var view))
        {
            // Needs a public parameterless constructor on the type.
            view = Activator.CreateInstance(viewType);
            Views[viewType] = view;
        }

        return view;
    }
}
