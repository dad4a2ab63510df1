/*
 * Tests for the text layout and printing class: one builds text with nested margins and checks
 * each wrapped line's X offset and text plus the unwrapped Text. Another checks which summary
 * parts a helper writes. The last renders a long document twice by driving its protected print
 * events onto a bitmap and compares page counts.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Tests
{
    public class RenderTests
    {
        [Fact]
        public void WrapsAtOrdinarySpacesOnlyWithNestedMargins()
        {
            var r = new Render();
            r.Font(Render.DefaultBoldFont); r.Write("Nerka prawa"); r.Font(Render.DefaultFont); r.NewLine();
            r.Write("   "); r.SetMargin();
            r.Write("wymiary 110\u00A0mm x 55\u00A0mm. ");
            r.Write("Zmiany: ");
            r.Write("1. "); r.SetMargin();
            r.Write("torbiel prosta 12\u00A0mm x 8\u00A0mm w biegunie górnym");
            r.NewLine();
            r.ResetMargin();
            r.Write("bez cech zastoju.");
            r.NewLine();
            r.ResetMargin();
            r.Write("Nerka lewa");

            // The measure returns the string length, so the width of 31 means 31 characters.
            var lines = r.Layout(31, (s, f) => s.Length);

            // Margins are set at the current X: "   " gives 3, and "Zmiany: 1. " written from 3
            // gives 3 + 11 = 14. Each ResetMargin drops one level, 14 to 3, then 3 to 0.
            Assert.Equal(new float[] { 0, 0, 3, 14, 14, 3, 0 }, lines.Select(l => l.X));
            // Non-breaking spaces keep "12 mm" and "8 mm" whole, and the trailing space after
            // "mm." is not shown at the break.
            Assert.Equal(new[]
            {
                "Nerka prawa",
                "   wymiary 110\u00A0mm x 55\u00A0mm.",
                "Zmiany: 1. torbiel prosta",
                "12\u00A0mm x 8\u00A0mm w",
                "biegunie górnym",
                "bez cech zastoju.",
                "Nerka lewa",
            }, lines.Select(l => l.Text));
            // Text keeps every written character, with NewLine as "\n" and no wrap breaks.
            Assert.Equal("Nerka prawa\n   wymiary 110\u00A0mm x 55\u00A0mm. Zmiany: 1. torbiel prosta 12\u00A0mm x 8\u00A0mm w biegunie górnym\nbez cech zastoju.\nNerka lewa", r.Text);
        }

        [Fact]
        public void LastPagePrintWritesOnlyFilledParts()
        {
            // The empty first part and the null last part write nothing, and the two doctor lines
            // are joined with ", ".
            var r = FunHelp.lastPagePrint(new Render(), "", "dr A\ndr B", "Bez zmian", null);

            Assert.Equal("Wnioski: Bez zmian\nLekarze konsultujący: dr A, dr B", r.Text);
        }

        [Fact]
        public void DocumentPagesAndCanBePrintedTwice()
        {
            var r = new Render();
            for (int i = 0; i < 200; i++)
            {
                r.Write("Linia " + i);
                r.NewLine();
            }
            PrintDocument document = r.CreateDocument();

            int first = PrintPages(document);
            // An equal second count shows that starting a new print starts again from the first
            // page.
            int second = PrintPages(document);

            Assert.True(first > 1);
            Assert.Equal(first, second);
        }

        /// <summary>
        /// Does what PrintDocument.Print does, onto a bitmap: Mono's Print, even to a
        /// PreviewPrintController, throws when no printer is installed.
        /// </summary>
        private static int PrintPages(PrintDocument document)
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // These handlers are protected, so reflection is used to call them.
            typeof(PrintDocument).GetMethod("OnBeginPrint", flags).Invoke(document, new object[] { new PrintEventArgs() });
            int pages = 0;
            using (var bitmap = new Bitmap(850, 1100))
            using (var g = Graphics.FromImage(bitmap))
            {
                PrintPageEventArgs e;
                do
                {
                    // Fresh arguments are made for each page, with a 650 x 900 margin area inside
                    // an 850 x 1100 page.
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    typeof(PrintDocument).GetMethod("OnPrintPage", flags).Invoke(document, new object[] { e });
                    pages++;
                }
                while (e.HasMorePages);
            }
            return pages;
        }
    }
}
