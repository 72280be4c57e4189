/*
 * Runs the add-in in the console Word host on temporary documents made from the given lines. Each
 * test clicks ribbon buttons by label and compares the active document's text, in which every
 * paragraph ends in "\r". The page-number test also answers the host's file dialog through
 * Console.In.
 */
using System;
using System.IO;
using System.Linq;
using Translation_Tools;
using WordHost;
using Xunit;

// Globals are static: the tests that start the add-in take turns.
[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace Tests
{
    /// <summary>Each test starts the add-in through the host's start on a document of these lines.</summary>
    public class AddInTests
    {
        private static string Document(params string[] lines)
        {
            // GetTempFileName creates an empty file, which WriteAllLines then overwrites with one
            // line per element in UTF-8, the encoding the host reads, so "–" and "É" come through
            // unchanged.
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string Paragraphs(params string[] lines)
        {
            // Builds text in the form the host's document holds it; for example, ("Apple 3",
            // "\tRed 5") gives "Apple 3\r\tRed 5\r".
            return string.Concat(lines.Select(line => line + "\r"));
        }

        /// <summary>The active document's text after clicking the buttons in turn.</summary>
        private static string Click(string[] lines, params string[] buttons)
        {
            var host = new Host(typeof(ThisAddIn).Assembly, Document(lines));
            // A label that no button has fails the test, naming that label, instead of being
            // skipped as the host's Main does.
            foreach (var button in buttons) Assert.True(host.Click(button), button);
            // The text is read before Shutdown, so it shows only what the clicks changed.
            var text = host.Application.ActiveDocument.Content.Text;
            host.Shutdown();
            return text;
        }

        [Fact]
        public void StartShowsTheRibbonWithWhatRibbonLoadSets()
        {
            var host = new Host(typeof(ThisAddIn).Assembly, Document("Apple 3", "\tRed 5"));
            var ribbon = new StringWriter();
            host.PrintRibbon(ribbon);
            // The final "" makes Join end with a newline, matching the WriteLine after the last
            // group; groups are indented two spaces under their tab.
            Assert.Equal(string.Join(Environment.NewLine,
                "Translation Tools",
                "  Indexes: Replace Tabs | Sort | Restore Tabs | Replace Page Numbers",
                "  About: Translation Tools 1.0.0.0 | Copyright (C) 2009-2012 sampleforge.example | Licensed under the GPL",
                ""), ribbon.ToString());
            // Starting the add-in alone leaves the document as it was read.
            Assert.Equal(Paragraphs("Apple 3", "\tRed 5"), host.Application.ActiveDocument.Content.Text);
            host.Shutdown();
        }

        [Fact]
        public void ReplaceTabsPrefixesEachSubEntryWithItsParents()
        {
            // "\t\tDark 6" under "Apple 3" and "\tRed 5, 7–9" becomes "Apple, Red, Dark 6": the
            // parents' page numbers are dropped from the prefix.
            Assert.Equal(Paragraphs("Apple 3", "Apple, Red 5, 7–9", "Apple, Red, Dark 6", "Apple, Green 7", "Banana 4"),
                Click(new[] { "Apple 3", "\tRed 5, 7–9", "\t\tDark 6", "\tGreen 7", "Banana 4" }, "Replace Tabs"));
        }

        [Theory]
        [InlineData(new[] { "Apple 3", "\t\tDeep 2" }, "Apple 3\rApple,  , Deep 2\r")]
        [InlineData(new[] { "Route 66 East 5–7, 9", "\tExit 1" }, "Route 66 East 5–7, 9\rRoute 66 East, Exit 1\r")]
        [InlineData(new[] { "Apple 3", "", "\tRed 5" }, "Apple 3\r\rApple, Red 5\r")]
        public void ReplaceTabsRules(string[] lines, string expected)
        {
            // A two-level jump pads with " , "; only a trailing run of page numbers, commas and dashes
            // is left out of the parent title; a blank paragraph is left alone.
            Assert.Equal(expected, Click(lines, "Replace Tabs"));
        }

        [Fact]
        public void RestoreTabsTurnsRepeatedParentsBackIntoTabs()
        {
            Assert.Equal(Paragraphs("Apple 3", "\tGreen 7", "\tRed 5, 7–9", "\t\tDark 6", "Banana 4"),
                Click(new[] { "Apple 3", "Apple, Green 7", "Apple, Red 5, 7–9", "Apple, Red, Dark 6", "Banana 4" },
                    "Restore Tabs"));
        }

        [Fact]
        public void SortOrdersParagraphsWithDutchCollationIgnoringCase()
        {
            // "Appel" and "appel" compare equal because case is ignored, and the stable sort keeps
            // their input order; "Éclair" falls between "banaan" and "peer".
            Assert.Equal(Paragraphs("Appel", "appel", "banaan", "Éclair", "peer"),
                Click(new[] { "peer", "Appel", "banaan", "appel", "Éclair" }, "Sort"));
        }

        /// <summary>
        /// With the source file, "\t12" becomes the two titles on page 12, "14" becomes "Plums 14",
        /// and "\t15" becomes "\t?[15]" because no title is on page 15. On Cancel, the page numbers
        /// stay as they are.
        /// </summary>
        [Theory]
        [InlineData(true, "Rode appels\r\tRed apples 12\r\tGreen pears 12\rPlums 14\r\t?[15]\rZie ook 14\r")]
        [InlineData(false, "Rode appels\r\t12\r14\r\t15\rZie ook 14\r")]
        public void ReplacePageNumbersTakesTitlesFromTheChosenSource(bool choose, string expected)
        {
            var source = Document("Red apples 12", "Green pears 12", "Plums 14", "Introduction");
            var input = Console.In;
            // The dialog reads one line: the source path selects that file, and an empty line
            // cancels.
            Console.SetIn(new StringReader(choose ? source + Environment.NewLine : Environment.NewLine));
            try
            {
                Assert.Equal(expected, Click(new[] { "Rode appels", "\t12", "14", "\t15", "Zie ook 14" },
                    "Replace Page Numbers"));
            }
            finally
            {
                // Restoring the input in finally keeps a failed assertion from leaving later reads
                // on the test's reader.
                Console.SetIn(input);
            }
        }
    }
}
