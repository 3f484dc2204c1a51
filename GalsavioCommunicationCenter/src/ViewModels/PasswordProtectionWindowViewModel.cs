using Galsavio.Communication.Center.Core.ViewModels;

namespace Galsavio.Communication.Center.ViewModels
{
    public sealed class PasswordProtectionWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// The dialog result for the entered password: true only when it equals the configured
        /// one.
        /// </summary>
        public bool CheckPassword(string password)
        {
            return password == ServerConfiguration.Password;
        }
    }
}
