using System.Windows;
using System.Windows.Controls;

namespace Galsavio.Communication.Center.Controls
{
    /// <summary>
    /// A radio button that stands for Value: it is checked while SelectedValue equals Value, and
    /// checking it writes Value to SelectedValue. Bind SelectedValue two-way to the setting, since
    /// a binding on IsChecked is lost when the group unchecks the button.
    /// </summary>
    public class DataBoundRadioButton : RadioButton
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(DataBoundRadioButton), new PropertyMetadata(null, OnValuesChanged));

        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
            "SelectedValue", typeof(object), typeof(DataBoundRadioButton),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuesChanged));

        public object Value
        {
            get { return this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        public object SelectedValue
        {
            get { return this.GetValue(SelectedValueProperty); }
            set { this.SetValue(SelectedValueProperty, value); }
        }

        private static void OnValuesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var button = (DataBoundRadioButton)d;
            button.SetCurrentValue(IsCheckedProperty, Equals(button.SelectedValue, button.Value));
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            this.SetCurrentValue(SelectedValueProperty, this.Value);
        }
    }
}
