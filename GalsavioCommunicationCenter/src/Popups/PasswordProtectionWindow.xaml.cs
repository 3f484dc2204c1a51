/*
 * Password prompt whose OK button closes the modal dialog with the view model's verdict: true for
 * a match, false otherwise. Loading the window focuses the password box.
 */
using System.Windows;
using Galsavio.Communication.Center.ViewModels;

namespace Galsavio.Communication.Center.Popups
{
    public partial class PasswordProtectionWindow : Window
    {
        public PasswordProtectionWindow()
        {
            InitializeComponent();
            this.Loaded += (s, e) => this.passwordBox.Focus();
        }

        private void btn_Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = ((PasswordProtectionWindowViewModel)this.DataContext).CheckPassword(this.passwordBox.Password);
        }
    }
}
