/*
 * Checks that OrdreListe keeps orders in arrival order, skips empty entries, holds at most ten by
 * dropping the oldest, and removes only the first match on undo.
 */
using System.Linq;
using Xunit;

namespace CaféOrdreSystem.Tests
{
    // Drives OrdreListe the way MainWindow's Færdig and Fortryd handlers do.
    public class OrdreListeTests
    {
        [Fact]
        public void Færdig_AddsInOrder_IgnoresEmpty_AndTheEleventhPushesOutTheOldest()
        {
            OrdreListe ordreListe = new OrdreListe();
            ordreListe.AddOrdre("1");
            // The empty string must be skipped, so only "1" and "2" remain.
            ordreListe.AddOrdre("");
            ordreListe.AddOrdre("2");
            Assert.Equal(new[] { "1", "2" }, ordreListe.GetOrdreListe());

            for (int i = 3; i <= 11; i++)
            {
                ordreListe.AddOrdre(i.ToString());
            }
            // Eleven accepted orders push out "1", so Range(2, 10) expects "2" through "11".
            Assert.Equal(Enumerable.Range(2, 10).Select(i => i.ToString()), ordreListe.GetOrdreListe());
        }

        [Fact]
        public void Fortryd_RemovesTheFirstMatch_OrReturnsFalseWhenNotListed()
        {
            OrdreListe ordreListe = new OrdreListe();
            ordreListe.AddOrdre("7");
            ordreListe.AddOrdre("8");
            ordreListe.AddOrdre("7");

            // Only the first "7" is removed, leaving "8" then "7".
            Assert.True(ordreListe.Fortryd("7"));
            Assert.Equal(new[] { "8", "7" }, ordreListe.GetOrdreListe());

            // An unlisted number returns false and leaves the list unchanged.
            Assert.False(ordreListe.Fortryd("9"));
            Assert.Equal(new[] { "8", "7" }, ordreListe.GetOrdreListe());
        }
    }
}
