/*
 * Code-behind for a settings view whose DataContext is cast to a SettingsViewModel. On load it
 * selects the server IP combo box entry matching the configured ServerIP, and
 * ComboBox_SelectionChanged copies the chosen entry back into that config. The text input and
 * paste handlers accept only digit-only text.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace Galsavio.Communication.Center.View
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : System.Windows.Controls.UserControl
    {
        public SettingsView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(SettingsView_Loaded);
        }

        void SettingsView_Loaded(object sender, RoutedEventArgs e)
        {
            //Get string index from items
            int indexOfString = comboBox_ServerIp.Items.IndexOf((this.DataContext as ViewModel.SettingsViewModel).Config.ServerIP);

            //If string not found 
            if (indexOfString == -1)
            {
                // A configured IP that is not among the items falls back to the first entry rather
                // than leaving no selection.
                indexOfString = 0;  // point at first element;
            }
            comboBox_ServerIp.SelectedIndex = indexOfString;
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBoxCtrl = sender as ComboBox;

            // SelectedItem is null when the selection is cleared; the config value is then left as
            // it was.
            if (comboBoxCtrl.SelectedItem != null)
            {
                (this.DataContext as ViewModel.SettingsViewModel).Config.ServerIP = comboBoxCtrl.SelectedItem.ToString();
            }
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(e.Text);
        }

        //The following functions handle textbox keypad events
        #region TextBox KeyPad

        private bool IsTextAllowed(string text)
        {
            // Matches any run of non-digit characters, so "12a" is rejected while "123" and an
            // empty string pass.
            Regex regex = new Regex("[^0-9]+"); //regex that matches disallowed text
            return !regex.IsMatch(text);
        }

        private void TextBox_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                String text = (String)e.DataObject.GetData(typeof(String));
                if (!IsTextAllowed(text))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                // Pasted data with no string form is always refused.
                e.CancelCommand();
            }
        }
        #endregion
    }
}
