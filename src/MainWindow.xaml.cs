/*
 * Runs the order board. The constructor opens an OrdreWindow and collects its ten text blocks into
 * ordreTextBlock, in display order. Double-clicking Færdig or Fortryd opens a PopWindow to ask for
 * an order number. The number is then added to or removed from the shared OrdreListe. Both
 * handlers finish by rebuilding the Ordre summary text and the board blocks from that list.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CaféOrdreSystem
{
    public partial class MainWindow : Window
    {
        OrdreListe ordreListe = new OrdreListe();
        OrdreWindow ordreWindow = new OrdreWindow();
        /// <summary>
        /// Index i holds the block that shows the i-th list entry, so there must be at least as
        /// many blocks as the list's ten-order limit.
        /// </summary>
        ArrayList ordreTextBlock = new ArrayList();

        public MainWindow()
        {
            InitializeComponent();
            ordreWindow.Show();
            ordreTextBlock.Add(ordreWindow.Ordre1);
            ordreTextBlock.Add(ordreWindow.Ordre2);
            ordreTextBlock.Add(ordreWindow.Ordre3);
            ordreTextBlock.Add(ordreWindow.Ordre4);
            ordreTextBlock.Add(ordreWindow.Ordre5);
            ordreTextBlock.Add(ordreWindow.Ordre6);
            ordreTextBlock.Add(ordreWindow.Ordre7);
            ordreTextBlock.Add(ordreWindow.Ordre8);
            ordreTextBlock.Add(ordreWindow.Ordre9);
            ordreTextBlock.Add(ordreWindow.Ordre10);
        }

        /// <summary>
        /// Writes entry i into block i. Blocks past the list's count keep their old text, which is
        /// why Fortryd clears all of them first.
        /// </summary>
        private void UpdateTextBlock()
        {
            int i = 0;
            foreach (var ordre in ordreListe.GetOrdreListe())
            {
                TextBlock orderTextBlock = (TextBlock)ordreTextBlock[i];
                orderTextBlock.Text = ordre;
                i++;
            }  
        }

        private void CleanOrdreTextBlock(){
            for(int i = 0; i < ordreTextBlock.Count; i++){
                TextBlock orderTextBlock = (TextBlock)ordreTextBlock[i];
                orderTextBlock.Text = "";
            }
        }

        private void UpdateAktuelleOrdre(){
            String str = "Aktuelle ordre: \n";
            foreach (var ordre in ordreListe.GetOrdreListe())
            {
                str += ordre + "\n";
            }
            Ordre.Text = str;
            UpdateTextBlock();
        }

        private void Fortryd_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            PopWindow popWindow = new PopWindow();
            bool? dialogResult = popWindow.ShowDialog();
            // PopWindow only closes itself with Close and never sets DialogResult, so a closed
            // dialog returns false here.
            if (dialogResult == false){
                // Removes only the first entry that equals the typed number.
                bool fundet = ordreListe.Fortryd(popWindow.GetOrdreNummer());
                if (!fundet){
                    PopFejl popFejl = new PopFejl();
                    popFejl.ShowDialog();
                }
            }

            // Removal shortens the list. With three orders and one undone, block three would
            // otherwise still show a stale order.
            CleanOrdreTextBlock();
            UpdateAktuelleOrdre();
        }

        private void Færdig_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            PopWindow popWindow = new PopWindow();
            bool? dialogResult = popWindow.ShowDialog();
            if (dialogResult == false)
            {
                ordreListe.AddOrdre(popWindow.GetOrdreNummer());
            }
            // No clearing is needed here because adding never shortens the list. At ten orders the
            // oldest is dropped and all ten blocks are rewritten.
            UpdateAktuelleOrdre();
        }
    }
}
