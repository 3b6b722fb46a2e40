using System.Windows;

namespace MiniDTFRip;

public partial class App : Application
{
}
