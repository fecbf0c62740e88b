/*
 * Backs the main WPF window, whose constructor only loads its XAML-declared content.
 */
using System.Windows;

namespace PercentCalculator
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
