/*
 * Keeps the current order numbers as strings in arrival order, capped at ten. The oldest entry is
 * dropped to make room for a new one. GetOrdreListe hands out the live list itself, so callers
 * read the latest state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace CaféOrdreSystem
{
    class OrdreListe
    {
        /// <summary>
        /// Returns the display limit of ten orders.
        /// </summary>
        public int GetMaxAntalOrdre(){
            return maxAntalOrdre;
        }

        public String GetOrdre(int i){
            return ordreListe[i];
        }

        public List<String> GetOrdreListe(){
            return ordreListe;
        }

        /// <summary>
        /// An empty string is ignored and duplicates are kept. For example, with "A" to "J" stored,
        /// adding "K" leaves "B" to "K".
        /// </summary>
        public void AddOrdre(String ordreNummer){
            if (ordreNummer != ""){
                if (ordreListe.Count() >= maxAntalOrdre){
                    ordreListe.RemoveAt(0);
                }
                ordreListe.Add(ordreNummer);
            }
        }

        public Boolean Fortryd(String ordreNummer){
            if (ordreListe.Contains(ordreNummer)){
                ordreListe.Remove(ordreNummer);
                return true;
            }else{
                return false;  
            } 
        }

        private List<String> ordreListe = new List<String>();
        private int maxAntalOrdre = 10;
    }
}
