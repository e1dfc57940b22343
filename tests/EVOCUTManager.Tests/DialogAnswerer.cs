using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// Answers the message boxes a test's code shows, so that they do not block it. Create it on
    /// the test's thread before the code under test runs: its WinForms timer ticks inside every
    /// modal loop of that thread (ShowDialog, MessageBox.Show). Each Mono message box is answered
    /// with <see cref="Answer"/> (default: its first button, OK or Yes) and its text is added to
    /// <see cref="Texts"/>. <see cref="OnForm"/>, when set, is called on every tick for every other
    /// visible form, e.g. to fill a modal dialog once it is ready and close it (set its
    /// DialogResult or click its button).
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        static readonly Type BoxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        static readonly FieldInfo BoxText = BoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo BoxButtons = BoxType.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
        // First button of each MessageBoxButtons value (OK, OKCancel, AbortRetryIgnore, YesNoCancel, YesNo, RetryCancel).
        static readonly DialogResult[] FirstButton = { DialogResult.OK, DialogResult.OK, DialogResult.Abort, DialogResult.Yes, DialogResult.Yes, DialogResult.Retry };

        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>The texts of the boxes answered so far, in order.</summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>The answer to every box; null: the box's first button.</summary>
        public DialogResult? Answer;
        public Action<Form> OnForm;

        public DialogAnswerer(DialogResult? answer = null, Action<Form> onForm = null)
        {
            Answer = answer;
            OnForm = onForm;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible) continue;
                if (BoxType.IsInstanceOfType(f))
                {
                    if (!seen.Add(f)) continue;
                    Texts.Add((string)BoxText.GetValue(f));
                    f.DialogResult = Answer ?? FirstButton[(int)BoxButtons.GetValue(f)];
                }
                else
                    OnForm?.Invoke(f);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
