// Stand-in for Word's document model (Microsoft.Office.Interop.Word), not Word itself: documents are
// plain UTF-8 text files, each line a paragraph that ends in Word's paragraph mark "\r". Only the
// members that the add-in calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSortFieldType { wdSortFieldAlphanumeric = 2 }

    public enum WdSortOrder { wdSortOrderAscending = 0 }

    public enum WdSortSeparator { wdSortSeparateByTabs = 1 }

    public enum WdLanguageID { wdDutch = 1043 }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
        }

        public Document ActiveDocument { get; internal set; }

        public Documents Documents { get; private set; }

        /// <summary>The host's console serves as the dialog, whatever its type.</summary>
        public FileDialog get_FileDialog(MsoFileDialogType fileDialogType)
        {
            return new FileDialog();
        }
    }

    public class Documents
    {
        private readonly Application application;
        private readonly List<Document> documents = new List<Document>();

        internal Documents(Application application)
        {
            this.application = application;
        }

        /// <summary>Reads the file; of the other arguments only Visible is read.</summary>
        public Document Open(ref object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
            object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument,
            object WritePasswordTemplate, object Format, object Encoding, object Visible, object OpenAndRepair,
            object DocumentDirection, object NoEncodingDialog, object XMLTransform)
        {
            return Open((string)FileName, !false.Equals(Visible));
        }

        /// <summary>A visible document becomes the active one.</summary>
        internal Document Open(string fileName, bool visible)
        {
            var lines = File.ReadAllLines(fileName, System.Text.Encoding.UTF8);
            var document = new Document(this, string.Concat(lines.Select(line => line + "\r")));
            documents.Add(document);
            if (visible) application.ActiveDocument = document;
            return document;
        }

        internal void Remove(Document document)
        {
            documents.Remove(document);
        }
    }

    public class Document
    {
        private readonly Documents documents;

        internal Document(Documents documents, string text)
        {
            this.documents = documents;
            Text = text;
        }

        internal string Text;

        public Range Content
        {
            get { return new Range(this, 0, Text.Length); }
        }

        public Sentences Sentences
        {
            get { return new Sentences(this); }
        }

        /// <summary>Drops the document from Documents; nothing is written.</summary>
        public void Close(object SaveChanges, object OriginalFormat, object RouteDocument)
        {
            documents.Remove(this);
        }
    }

    public class Range
    {
        private readonly Document document;
        internal int Start;
        internal int End;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        /// <summary>Setting it replaces the range's text in the document and leaves the range empty at
        /// its start.</summary>
        public string Text
        {
            get { return document.Text.Substring(Start, End - Start); }
            set
            {
                document.Text = document.Text.Remove(Start, End - Start).Insert(Start, value);
                End = Start;
            }
        }

        /// <summary>Reorders the range's paragraphs, each with its mark, by their text, ignoring case, in
        /// the collation of the culture whose LCID is LanguageID; equal paragraphs keep their order.
        /// The arguments that the add-in leaves Missing are not read.</summary>
        public void Sort(object ExcludeHeader, object FieldNumber, object SortFieldType, object SortOrder,
            object FieldNumber2, object SortFieldType2, object SortOrder2, object FieldNumber3,
            object SortFieldType3, object SortOrder3, object SortColumn, object Separator, object CaseSensitive,
            object BidiSort, object IgnoreThe, object IgnoreKashida, object IgnoreDiacritics, object IgnoreHe,
            object LanguageID)
        {
            var collation = new CultureInfo(Convert.ToInt32(LanguageID)).CompareInfo;
            var comparer = Comparer<string>.Create((x, y) => collation.Compare(x, y, CompareOptions.IgnoreCase));
            var paragraphs = Regex.Split(Text, "(?<=\r)").Where(p => p.Length > 0);
            var sorted = WdSortOrder.wdSortOrderAscending.Equals(SortOrder)
                ? paragraphs.OrderBy(p => p.TrimEnd('\r'), comparer)
                : paragraphs.OrderByDescending(p => p.TrimEnd('\r'), comparer);
            var end = End;
            Text = string.Concat(sorted);
            End = end;
        }
    }

    /// <summary>A sentence runs up to and including the next paragraph mark, or ends sooner after ".", "!"
    /// or "?" and the spaces that follow (a mark right after those spaces still belongs to it).</summary>
    public class Sentences : IEnumerable
    {
        private readonly Document document;

        internal Sentences(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return this.Cast<Range>().Count(); }
        }

        /// <summary>Each sentence starts where the one handed out last ends, read when the next one is
        /// asked for: after a rewrite through Range.Text, the rewritten sentence comes once more.</summary>
        public IEnumerator GetEnumerator()
        {
            Range sentence = null;
            while (true)
            {
                var start = sentence == null ? 0 : sentence.End;
                if (start >= document.Text.Length) yield break;
                sentence = new Range(document, start, SentenceEnd(document.Text, start));
                yield return sentence;
            }
        }

        private static int SentenceEnd(string text, int start)
        {
            for (var i = start; i < text.Length; i++)
            {
                if (text[i] == '\r') return i + 1;
                if (".!?".IndexOf(text[i]) < 0) continue;
                while (i + 1 < text.Length && text[i + 1] == ' ') i++;
                return i + 1 < text.Length && text[i + 1] == '\r' ? i + 2 : i + 1;
            }
            return text.Length;
        }
    }
}
