/*
 * Tests Form1 with xUnit facts. Each fact passes a lambda to Run from FormRunner and finds
 * controls by name with Get. Input is driven by setting Text, moving Cursor.Position, calling
 * PerformClick, or passing a handler name and event arguments to Raise. Together the facts cover
 * start-up focus and folder cleanup, the percentage labels, Enter navigation, dragging the window
 * and closing it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static FindMyResultPercentage.Tests.FormRunner;

namespace FindMyResultPercentage.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartPutsFocusInTotalMarks()
        {
            Run(form =>
            {
                TextBox total = Get<TextBox>(form, "TextBox1");
                // Waits for the condition instead of reading Focused once, because focus may only
                // arrive after the form is shown.
                WaitFor(() => total.Focused);
                Assert.True(total.Focused);
            });
        }

        [Fact]
        public void StartRemovesTheFolderLeftByAnUpdate()
        {
            const string folder = @"C:\ProgramData\FindMyResultPercentage";
            // Puts a file in the folder, so the form can only pass by removing the folder together
            // with its contents.
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "left-over"), "");
            try
            {
                // The check runs inside the lambda, so start-up has already happened when it runs.
                Run(form => Assert.False(Directory.Exists(folder)));
            }
            finally
            {
                // Cleans up even when the form left the folder behind, so later runs start without
                // it.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MarksOutOfTotalShowThePercentage()
        {
            Run(form =>
            {
                Get<TextBox>(form, "TextBox1").Text = "80";
                Get<TextBox>(form, "TextBox2").Text = "60";
                // Sixty marks out of eighty total: 60 / 80 × 100 gives 75.
                Assert.Equal("75%", Get<Label>(form, "Label5").Text);
                Assert.True(Get<Label>(form, "Label5").Visible);
                Assert.True(Get<Label>(form, "Label6").Visible);
            });
        }

        [Fact]
        public void EmptyOrNonNumericMarksHideTheResult()
        {
            Run(form =>
            {
                TextBox marks = Get<TextBox>(form, "TextBox2");
                Get<TextBox>(form, "TextBox1").Text = "80";
                foreach (string text in new[] { "", "abc" })
                {
                    // Sets a valid mark first, so each case starts with the result showing and its
                    // hiding comes from the change to the given text.
                    marks.Text = "60";
                    marks.Text = text;
                    Assert.False(Get<Label>(form, "Label5").Visible, text);
                    Assert.False(Get<Label>(form, "Label6").Visible, text);
                }
            });
        }

        [Fact]
        public void EnterMovesBetweenTheTwoBoxes()
        {
            Run(form =>
            {
                TextBox total = Get<TextBox>(form, "TextBox1");
                TextBox marks = Get<TextBox>(form, "TextBox2");
                marks.Text = "60";
                // Leaves the caret at position 1 with nothing selected, so the later check shows
                // that Enter selects the whole "60".
                marks.Select(1, 0);
                total.Focus();
                var enter = new KeyEventArgs(Keys.Return);
                Raise(total, "OnKeyDown", enter);
                // Enter is suppressed rather than typed into the box.
                Assert.True(enter.SuppressKeyPress);
                Assert.True(marks.Focused);
                Assert.Equal("60", marks.SelectedText);
                // Enter in the marks box sends focus back to the total box, so the two boxes
                // alternate.
                Raise(marks, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.True(total.Focused);
            });
        }

        [Fact]
        public void WindowFollowsTheMouseWhileAButtonIsHeld()
        {
            Run(form =>
            {
                var press = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
                Point start = form.Location;
                // The cursor sits at the press point, 10,10 from the window's corner.
                Cursor.Position = new Point(start.X + 10, start.Y + 10);
                Raise(form, "OnMouseDown", press);
                Cursor.Position = new Point(start.X + 40, start.Y + 30);
                Raise(form, "OnMouseMove", press);
                // The cursor moved by 30,20, so the window moves by the same offset.
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
                Raise(form, "OnMouseUp", press);
                Cursor.Position = new Point(start.X + 90, start.Y + 90);
                // After the button is released, further moves must leave the window where it was.
                Raise(form, "OnMouseMove", press);
                Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
            });
        }

        [Fact]
        public void XButtonEndsTheProgram()
        {
            Run(form =>
            {
                Get<Button>(form, "Button1").PerformClick();
                Assert.True(form.IsDisposed);
            });
        }
    }
}
