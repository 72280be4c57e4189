using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Globalization;


namespace Translation_Tools
{
    /// <summary>
    /// Helpers behind the ribbon buttons; each one works on the active Word document in place,
    /// sentence by sentence.
    /// </summary>
    public static class IndexTabs
    {
        /// <summary>
        /// Turns leading tabs into comma-joined parent titles, so "Apple 3" followed by "\tRed 5"
        /// becomes "Red" prefixed by "Apple, ", and a paragraph sort keeps sub-entries under their
        /// parent.
        /// </summary>
        public static void RemoveTabs()
        {
            var document = Globals.ThisAddIn.Application.ActiveDocument;           
            var lastWords = new List<string>();
            var sb = new StringBuilder();

            // After a sentence has been changed, the next one is skipped.
            var changes = false;            
            // Assigning r.Text makes the Sentences enumeration return the new text as an extra
            // item, so the changes flag skips that one item after each rewrite.
            foreach (Range r in document.Sentences)
            {
                if (changes)
                {
                    changes = false;
                    continue;
                }

                // count leading tabs.
                var text = r.Text;

                // Strip all leading tabs.
                
                int numTabs = 0;
                // numTabs is the nesting depth; depth 0 is a top-level entry with no prefix.
                while (text.StartsWith("\t"))
                {
                    numTabs++;
                    text = text.Remove(0, 1);
                }

                // If the rest is whitespace, just continue.
                if (text.Trim().Length == 0) continue;

                // repair the lastWords stack to the required level of tabs.
                while (lastWords.Count > numTabs)
                    lastWords.RemoveAt(lastWords.Count - 1);
                // A jump of more than one level has no parent title, so a single space pads the
                // missing depth and gives " , " in the output.
                while (lastWords.Count < numTabs)
                    lastWords.Add(" ");                

                // build a comma-separated replacement word snippet.
                sb.Clear();
                foreach (var x in lastWords)
                {
                    sb.Append(x);
                    sb.Append(", ");
                }
                sb.Append(text);
              
                // Replace!                
                r.Text = sb.ToString();

                // save first word for subenty replacement
                var regex = new Regex(@"^(?<word>.+?)(\s+[0-9, \-‒–—―⁓‐−]+)?(\s*)?$", RegexOptions.Singleline);
                // The word group drops a trailing run of page numbers, commas and dashes, so "Red
                // 5, 7–9" stores "Red" as the parent for the next depth.
                var match = regex.Match(text);
                if (match.Success)
                    lastWords.Add(match.Groups["word"].Value.Trim());                

                // Set even when the regex fails, so the item after every rewritten sentence is
                // skipped.
                changes = true;
            }
        }

        /// <summary>
        /// Reverses RemoveTabs: each leading "title, " that equals the parent stored at the same
        /// depth becomes one tab.
        /// </summary>
        public static void InsertTabs()
        {
            var document = Globals.ThisAddIn.Application.ActiveDocument;
            var lastWords = new List<string>();
            var sb = new StringBuilder();

            // After a sentence has been changed, the next one is skipped.
            var changes = false;
            foreach (Range r in document.Sentences)
            {
                if (changes)
                {
                    changes = false;
                    continue;
                }

                var text = r.Text;
                // Strip all possible words in lastWords from the 
                // start of this sentence.
                int numTabs = 0;
                // Prefixes are only matched in stack order and stop at the first mismatch, so a
                // sorted line whose parent changed keeps its remaining text.
                foreach (var x in lastWords)
                    if (text.StartsWith(x + ", "))
                    {
                        numTabs++;
                        text = text.Remove(0, x.Length + 2);
                    }
                    else break;
                // repair the stack to the required length.
                while (lastWords.Count > numTabs)
                    lastWords.RemoveAt(lastWords.Count - 1);
                // Cannot run, because numTabs never exceeds lastWords.Count once the stack has
                // been trimmed.
                while (lastWords.Count < numTabs)
                    lastWords.Add(" ");

                // The required head for the text is numTabs * \t.                
                sb.Clear();
                for (int i = 0; i < numTabs; i++)
                    sb.Insert(0, "\t");
                sb.Append(text);
                r.Text = sb.ToString();

                // Add first word to last words.
                var regex = new Regex(@"^(?<word>.+?)(\s+[0-9, \-‒–—―⁓‐−]+)?(\s*)?$", RegexOptions.Singleline);
                // Matched on the stripped text, so the stack holds only the last title at each
                // depth.
                var match = regex.Match(text);
                if (match.Success)
                    lastWords.Add(match.Groups["word"].Value.Trim());
                                                  
                changes = true;
            }
        }

        // Reads a source file and translates the target by matching each line
        // to the associated
        public static void ReplacePageNumbers()
        {
            // Bring up the File Open dialog.
            var dialog = Globals.ThisAddIn.Application.get_FileDialog(MsoFileDialogType.msoFileDialogOpen);
            dialog.AllowMultiSelect = false;
            dialog.Title = "Select the source file";
            dialog.Filters.Clear();
            dialog.Filters.Add("Word files", "*.doc;*.docx");
            dialog.Filters.Add("All files", "*.*");
            string sourceFilename = null;
            // Show returns -1 only when the user confirms; cancelling leaves the filename null and
            // the method ends before touching either document.
            if (dialog.Show() == -1) sourceFilename = dialog.SelectedItems.Item(1);
            if (sourceFilename == null) return;

            var target = Globals.ThisAddIn.Application.ActiveDocument;

            object obj = sourceFilename;
            // Opened read-only and not added to the recent-files list; the source is closed
            // unsaved at the end.
            var source = Globals.ThisAddIn.Application.Documents.Open(ref obj, 
                Missing.Value, true, false, 
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, 
                Missing.Value, Missing.Value, Missing.Value, false, 
                Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            if (source == null) return;

            // Sentence count in source document, to show progress.
            var sentenceCount = (float)source.Sentences.Count;
            var progress = 0.0f;

            // Page number parser, lang english, page 7, lines with
            // only a page number on them are changed so.            
            // There may be no real source for a specific page, 
            // in which case a "?" is inserted.

            // Construct the list of pages -> source.
            var pageToSource = new Dictionary<int, List<string>>();
            foreach (Range s in source.Sentences)
            {
                progress += 1.0f;                

                // Regex to parse.
                var regex = new Regex(@"^(?<word>.+)\s(?<pag>[0-9]+)$", RegexOptions.Singleline);
                // A source line qualifies only if it ends in a single page number after
                // whitespace, e.g. "Red apples 12" maps page 12 to "Red apples".
                var match = regex.Match(s.Text.Trim());
                if (match.Success)
                {                    
                    var page = int.Parse(match.Groups["pag"].Value.Trim());
                    var word = match.Groups["word"].Value.Trim();

                    // Add to current entry for page.
                    List<string> words;
                    if (!pageToSource.TryGetValue(page, out words))
                    {
                        words = new List<string>();
                        pageToSource.Add(page, words);
                    }
                    // Several titles on the same page are kept in source order.
                    words.Add(word);
                }

            }

            // Sentence count in the target document, to show progress.
            sentenceCount = target.Sentences.Count;
            progress = 0.0f;

            // Now replace all sentences consisting of page numbers.
            foreach (Range t in target.Sentences)
            {
                progress += 1.0f;

                // Regex to parse.
                var regex = new Regex(@"^(?<ws1>\s*)(?<num>[0-9]+)(?<ws2>.*)$", RegexOptions.Singleline);
                // Only target sentences that start with digits, after optional whitespace, are
                // replaced; ws1 and ws2 keep the indentation and whatever followed the number.
                var match = regex.Match(t.Text);
                if (match.Success)
                {
                    var page = int.Parse(match.Groups["num"].Value.Trim());
                    var ws1 = match.Groups["ws1"].Value;
                    var ws2 = match.Groups["ws2"].Value;
                    if (pageToSource.ContainsKey(page) && pageToSource[page].Count > 0)
                    {
                        // Set target text to ws1 + joined words + ws2.
                        var b = new StringBuilder();
                        foreach (var word in pageToSource[page])
                        {
                            // With two titles, each copy repeats ws1 and ws2, e.g. "\t12\r"
                            // becomes "\tA 12\r\tB 12\r".
                            b.AppendFormat(CultureInfo.InvariantCulture,
                                "{0}{1} {2}{3}", ws1, word, page, ws2);  
                        }
                        t.Text = b.ToString();
                    }
                    else
                    {
                        // There is no source, so insert *fail*.
                        t.Text = string.Format(CultureInfo.InvariantCulture,
                            "{0}?[{1}]{2}", ws1, page, ws2);  
                    }
                }
            }

            // Close the source document.
            source.Close(false, Missing.Value, Missing.Value);
        }

        public static void Sort()
        {
            var doc = Globals.ThisAddIn.Application.ActiveDocument;
            // Sorts whole paragraphs alphanumerically with Dutch collation; run it between
            // RemoveTabs and InsertTabs so the sub-entries move with their parent.
            doc.Content.Sort(
                false, "Paragraphs", 
                WdSortFieldType.wdSortFieldAlphanumeric, 
                WdSortOrder.wdSortOrderAscending, 
                Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value,
                WdSortSeparator.wdSortSeparateByTabs, 
                Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value, 
                WdLanguageID.wdDutch);
        }
    }
}
