using System.Windows;

namespace gShopEditor
{
    public partial class App : Application
    {
    }
}
