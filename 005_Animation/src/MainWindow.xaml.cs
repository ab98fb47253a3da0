using System.Windows;
using System.Windows.Controls;

namespace Animation
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // The named elements rasterbar, vari and rotate stay null until this runs.
            InitializeComponent();
        }
    }
}
