/*
 * The writing calls only append commands; Layout walks them once and produces positioned lines
 * from a caller-supplied measuring function. During that walk it gathers each word's runs, which
 * can span font changes, wraps before a word that would pass the width, and keeps a stack of
 * margins that SetMargin pushes and ResetMargin pops. CreateDocument measures with the printer's
 * Graphics, lays the text out on the first page of each print job, and then draws lines until a
 * page is full.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace Lormebex.Printing
{
    /// <summary>
    /// Records the report's text, fonts and margins, and lays them out only when asked,
    /// because a margin is an x position that depends on measuring.
    /// </summary>
    public class Render
    {
        public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10f);
        /// <summary>
        /// These fonts are shared by every instance; Font(null) falls back to DefaultFont, and an
        /// empty line takes DefaultFont's height.
        /// </summary>
        public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
        public static readonly Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Underline);

        private enum Kind { Text, SetMargin, ResetMargin }

        private class Command
        {
            public Kind Kind;
            public string Text;
            /// <summary>
            /// Captured when the text is written, so a later Font call does not restyle earlier
            /// text; margin commands leave this and Text null.
            /// </summary>
            public Font Font;
        }

        private readonly List<Command> commands = new List<Command>();
        /// <summary>
        /// The font given to the next Write or NewLine.
        /// </summary>
        private Font font = DefaultFont;

        /// <summary>All written strings in order, with "\n" for each NewLine.</summary>
        public string Text
        {
            get
            {
                var text = new StringBuilder();
                foreach (var command in commands)
                {
                    // Margin commands have null Text, which Append skips, so they add nothing
                    // here.
                    text.Append(command.Text);
                }
                return text.ToString();
            }
        }

        /// <summary>Appends text in the current font; '\n' is a line break, '\r' is dropped.</summary>
        public void Write(string text)
        {
            // Null becomes empty, and empty text records no command.
            text = (text ?? "").Replace("\r", "");
            if (text.Length > 0)
            {
                commands.Add(new Command { Kind = Kind.Text, Text = text, Font = font });
            }
        }

        public void NewLine()
        {
            commands.Add(new Command { Kind = Kind.Text, Text = "\n", Font = font });
        }

        public void Font(Font font)
        {
            this.font = font ?? DefaultFont;
        }

        /// <summary>Makes the pen x the left margin of the lines that follow.</summary>
        public void SetMargin()
        {
            commands.Add(new Command { Kind = Kind.SetMargin });
        }

        /// <summary>Restores the margin before the last SetMargin; does nothing when none is left.</summary>
        public void ResetMargin()
        {
            commands.Add(new Command { Kind = Kind.ResetMargin });
        }

        /// <summary>
        /// Breaks the text into lines no wider than <paramref name="width"/>, at ordinary
        /// spaces only. A word is never split; one too long for an empty line overflows.
        /// </summary>
        public IList<RenderLine> Layout(float width, Func<string, Font, float> measure)
        {
            // A null line means no line has been started yet. The word lists hold the runs and
            // widths of the word being built until a space, newline, margin command or the end
            // closes it, so a word split across a font change (bold "Wn" followed by plain
            // "ioski") wraps as one unit.
            var lines = new List<RenderLine>();
            var margins = new Stack<float>();
            RenderLine line = null;
            bool lineHasWord = false;
            float x = 0;
            var word = new List<RenderRun>();
            var wordWidths = new List<float>();

            float Margin()
            {
                return margins.Count > 0 ? margins.Peek() : 0f;
            }

            void StartLine()
            {
                // A new line starts at the innermost margin, or 0 when the stack is empty.
                line = new RenderLine { X = Margin() };
                x = line.X;
                lineHasWord = false;
            }

            void EndLine()
            {
                // Reached with no open line on a second consecutive "\n", which yields an empty
                // line with no runs that is still printed at default height.
                if (line == null)
                {
                    StartLine();
                }
                var runs = line.Runs;
                // Removes trailing spaces, dropping runs that were only spaces, so the space
                // placed before a wrapped word does not stay on the previous line.
                while (runs.Count > 0)
                {
                    var last = runs[runs.Count - 1];
                    last.Text = last.Text.TrimEnd(' ');
                    if (last.Text.Length > 0)
                    {
                        break;
                    }
                    runs.RemoveAt(runs.Count - 1);
                }
                var text = new StringBuilder();
                foreach (var run in runs)
                {
                    text.Append(run.Text);
                }
                line.Text = text.ToString();
                lines.Add(line);
                line = null;
            }

            void Place(RenderRun run, float runWidth)
            {
                run.X = x;
                line.Runs.Add(run);
                x += runWidth;
            }

            void EndWord()
            {
                if (word.Count == 0)
                {
                    return;
                }
                float wordWidth = 0;
                foreach (var w in wordWidths)
                {
                    wordWidth += w;
                }
                // Wraps only when the line already holds a word: with width 100, x 80 and a word
                // 30 wide, 110 > 100 ends the line. A word too wide even for a fresh line is
                // placed anyway.
                if (line != null && lineHasWord && x + wordWidth > width)
                {
                    EndLine();
                }
                if (line == null)
                {
                    StartLine();
                }
                for (int i = 0; i < word.Count; i++)
                {
                    Place(word[i], wordWidths[i]);
                }
                lineHasWord = true;
                word.Clear();
                wordWidths.Clear();
            }

            foreach (var command in commands)
            {
                if (command.Kind == Kind.SetMargin)
                {
                    EndWord();
                    // The pending word is placed first, so the margin becomes the pen x right
                    // after it, spaces included. After "Wnioski: " the wrapped lines start under
                    // the text that follows. With no open line the current margin is pushed again,
                    // and the current line's X stays the same.
                    margins.Push(line != null ? x : Margin());
                    continue;
                }
                if (command.Kind == Kind.ResetMargin)
                {
                    EndWord();
                    // Popping only when the stack is not empty makes unmatched ResetMargin calls
                    // harmless.
                    if (margins.Count > 0)
                    {
                        margins.Pop();
                    }
                    continue;
                }
                string text = command.Text;
                int start = 0;
                while (start < text.Length)
                {
                    char c = text[start];
                    int end = start + 1;
                    if (c == '\n')
                    {
                        EndWord();
                        EndLine();
                    }
                    else if (c == ' ')
                    {
                        // A run of consecutive spaces becomes a single run measured in one call.
                        while (end < text.Length && text[end] == ' ')
                        {
                            end++;
                        }
                        EndWord();
                        if (line == null)
                        {
                            StartLine();
                        }
                        string spaces = text.Substring(start, end - start);
                        // Spaces are placed at once and never join a word, so they are the only
                        // break points; a U+00A0 is not ' ' and stays inside its word.
                        Place(new RenderRun { Text = spaces, Font = command.Font }, measure(spaces, command.Font));
                    }
                    else
                    {
                        // A piece ends at a space, a newline or the end of this command; the word
                        // can continue in the next command.
                        while (end < text.Length && text[end] != ' ' && text[end] != '\n')
                        {
                            end++;
                        }
                        string piece = text.Substring(start, end - start);
                        word.Add(new RenderRun { Text = piece, Font = command.Font });
                        wordWidths.Add(measure(piece, command.Font));
                    }
                    start = end;
                }
            }
            // Places the last pending word, then closes the open line so unterminated text is not
            // lost.
            EndWord();
            if (line != null)
            {
                EndLine();
            }
            return lines;
        }

        /// <summary>
        /// A new document that lays the text out on the margin bounds of its first page,
        /// anew for each printing, so it can be previewed and then printed.
        /// </summary>
        public PrintDocument CreateDocument()
        {
            var document = new PrintDocument();
            // GenericTypographic is cloned before its flags are changed. MeasureTrailingSpaces is
            // set so space runs measure their real width rather than zero.
            var format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            IList<RenderLine> lines = null;
            int next = 0;

            // Resetting here makes each print job, such as a preview followed by a print, lay out
            // again with its own Graphics and bounds.
            document.BeginPrint += (sender, e) =>
            {
                lines = null;
                next = 0;
            };
            document.PrintPage += (sender, e) =>
            {
                Graphics g = e.Graphics;
                Rectangle bounds = e.MarginBounds;
                if (lines == null)
                {
                    // Layout runs once per job, on the first page, using that page's margin width
                    // for every page.
                    lines = Layout(bounds.Width, (s, f) => g.MeasureString(Drawn(s), f, PointF.Empty, format).Width);
                }
                float y = bounds.Top;
                int first = next;
                while (next < lines.Count)
                {
                    RenderLine line = lines[next];
                    // The line height is the tallest run font; an empty line uses DefaultFont's
                    // height.
                    float height = line.Runs.Count == 0 ? DefaultFont.GetHeight(g) : 0f;
                    foreach (var run in line.Runs)
                    {
                        height = Math.Max(height, run.Font.GetHeight(g));
                    }
                    // At least one line is drawn on each page, so a line taller than the page is
                    // still drawn and pagination moves on.
                    if (next > first && y + height > bounds.Bottom)
                    {
                        break;
                    }
                    foreach (var run in line.Runs)
                    {
                        // Run X already includes the line's margin and is measured from the left
                        // margin bound.
                        g.DrawString(Drawn(run.Text), run.Font, Brushes.Black, bounds.Left + run.X, y, format);
                    }
                    y += height;
                    next++;
                }
                e.HasMorePages = next < lines.Count;
            };
            // The cloned format lives as long as the document.
            document.Disposed += (sender, e) => format.Dispose();
            return document;
        }

        /// <summary>
        /// Non-breaking spaces keep words together in Layout but are measured and drawn as ordinary
        /// spaces.
        /// </summary>
        private static string Drawn(string text)
        {
            return text.Replace('\u00A0', ' ');
        }
    }

    /// <summary>
    /// X is the margin the line started at.
    /// </summary>
    public class RenderLine
    {
        /// <summary>The left edge of the line.</summary>
        public float X;
        /// <summary>The line's characters, with trailing spaces removed.</summary>
        public string Text = "";
        /// <summary>
        /// Empty for a blank line; each run's X is counted from the left margin bound.
        /// </summary>
        public IList<RenderRun> Runs = new List<RenderRun>();
    }

    public class RenderRun
    {
        public float X;
        public string Text;
        public Font Font;
    }
}
