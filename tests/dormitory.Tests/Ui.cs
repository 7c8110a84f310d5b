/*
 * Drives forms by control name: Find searches the whole control tree, Type sets a control's text,
 * and Press clicks a button while a timer closes each message box the click opens and returns
 * their texts.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace dormitory.Tests
{
    /// <summary>
    /// Drives a form as a user would: types into its boxes and presses its buttons, closing each
    /// message box the press opens and keeping its text.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            // Indexing the first match throws when no control has this name.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static string[] Press(Form form, string button = "btnok")
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    // A message box is recognised as any open form with a non-public msgbox_text
                    // field; the open-forms collection is copied because closing a form changes it
                    // during the loop.
                    foreach (Form open in new List<Form>(OpenForms()))
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(open));
                            open.Close();
                        }
                    }
                };
                timer.Start();
                // PerformClick returns only after the handler ends; a modal box it shows runs its
                // own message loop, where the timer keeps ticking and closes it.
                Find<Button>(form, button).PerformClick();
            }
            return shown.ToArray();
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }
    }
}
