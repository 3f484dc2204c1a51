using System.Windows; 
namespace Galsavio.Communication.Center
{
    public partial class Theme : ResourceDictionary
    {
    }


}
