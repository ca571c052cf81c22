/*
 * Board window; MainWindow fills its Ordre1 to Ordre10 text blocks.
 */
using System.Windows;
using System.Windows.Controls;

namespace CaféOrdreSystem
{ 
    public partial class OrdreWindow : Window
    {
        public OrdreWindow()
        {
            InitializeComponent();
        }
    }

}
