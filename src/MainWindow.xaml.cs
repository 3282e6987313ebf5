using System.Windows;
using System.Windows.Controls;

namespace simpleChkList
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Loads the controls and bindings declared in MainWindow.xaml.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
