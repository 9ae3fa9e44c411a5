/*
 * Shows a view picked by type: setting ContentType, or loading the control, asks
 * ViewFactory.GetView for an instance and makes it the Content. Unloading clears Content but keeps
 * ContentType, so the next load fetches the view again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MVVMToolKit;

public sealed class ViewCache : UserControl
{
    private static readonly DependencyProperty ContentTypeProperty = DependencyProperty
        .Register(nameof(ContentType),
            typeof(Type), typeof(ViewCache), 
            new PropertyMetadata(null, OnContentTypeChanged));

    private static void OnContentTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Clearing ContentType to null leaves the current Content in place.
        if (e.NewValue is Type viewType)
        {
            var instance = ViewFactory.GetView(viewType);

            d.SetValue(ContentProperty, instance);
        }
    }

    public Type ContentType
    {
        get => (Type)GetValue(ContentTypeProperty);
        set => SetValue(ContentTypeProperty, value);
    }

    public ViewCache()
    {
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        if (ContentType is Type viewType)
        {
            Content = ViewFactory.GetView(viewType);
        }
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        // Detaches the view while unloaded.
        Content = null;
    }
}
