using System.Windows;

namespace CaféOrdreSystem
{
    public partial class App : Application
    {
    }
}
