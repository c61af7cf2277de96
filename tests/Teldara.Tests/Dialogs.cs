using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Teldara.Tests
{
    /// <summary>
    /// Answers the modal dialogs (message boxes) that a call opens on this thread: each one's text
    /// is recorded and it is closed with the next of the given answers (default OK).
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Queue<DialogResult> answers;

        public List<string> Texts { get; } = new List<string>();

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // Mono's message box draws its text from this field.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
            };
            timer.Start();
        }

        public string All { get { return string.Join(" | ", Texts); } }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
