/*
 * Dialog that asks for an order number. Pressing Enter in the text box or double-clicking the
 * button calls Close, so ShowDialog returns false. GetOrdreNummer then returns the typed text,
 * which may be empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CaféOrdreSystem
{
    /// <summary>
    /// Interaction logic for PopWindow.xaml
    /// </summary>
    public partial class PopWindow : Window
    {
        public PopWindow()
        {
            InitializeComponent();
        }

        public string GetOrdreNummer(){
            return PopText.Text;
        }

        private void PopText_KeyDown(object sender, KeyEventArgs e){
            if (e.Key == Key.Enter){
                this.Close();
            }
        }

        private void PopKnap_MouseDoubleClick(object sender, MouseButtonEventArgs e){
            this.Close();
        }
    }
}
