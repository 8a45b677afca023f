using System.Windows;

namespace ValdaNo
{
    public partial class App : Application
    {
    }
}
