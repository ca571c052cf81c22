/*
 * Error dialog shown when an undo number isn't in the list. Pressing Enter closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CaféOrdreSystem
{
    public partial class PopFejl : Window
    {
        public PopFejl()
        {
            InitializeComponent();
        }

        private void Fejl_KeyDown(object sender, KeyEventArgs e){
            if(e.Key == Key.Enter){
                this.Close();
            }
        }
    }
}
