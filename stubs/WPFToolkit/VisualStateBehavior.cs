// Stands in for WPFToolkit's Microsoft.Windows.Controls.VisualStateBehavior, not served here.
// Setting the attached VisualStateBehavior property (e.g. in a style) attaches the behaviour.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public static class VisualStateBehavior
    {
        public static readonly DependencyProperty VisualStateBehaviorProperty = DependencyProperty.RegisterAttached(
            "VisualStateBehavior", typeof(ControlBehavior), typeof(VisualStateBehavior),
            new PropertyMetadata(null, (d, e) => ((ControlBehavior)e.NewValue).Attach((Control)d)));

        public static ControlBehavior GetVisualStateBehavior(DependencyObject obj)
        {
            return (ControlBehavior)obj.GetValue(VisualStateBehaviorProperty);
        }

        public static void SetVisualStateBehavior(DependencyObject obj, ControlBehavior value)
        {
            obj.SetValue(VisualStateBehaviorProperty, value);
        }

        public static void AddValueChanged(DependencyProperty property, Type targetType, object component, EventHandler handler)
        {
            DependencyPropertyDescriptor.FromProperty(property, targetType).AddValueChanged(component, handler);
        }
    }
}
