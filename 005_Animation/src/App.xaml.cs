using System.Windows;

namespace Animation {
    public partial class App : Application {
    }
}
