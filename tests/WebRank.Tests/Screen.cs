/*
 * Drives the program's screens from a test as a user would: reads a form's controls, calls the
 * handler that a button or link runs, and answers each message box that the handler shows,
 * recording its text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WebRank.Tests
{
    static class Screen
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        /// <summary>Calls a handler such as btnSave_Click and returns the texts of the message boxes
        /// it showed; each is answered with <paramref name="answer"/>.</summary>
        public static List<string> Click(object form, string handler, DialogResult answer = DialogResult.OK, object args = null)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Members);
                    if (text != null && open.Visible)
                    {
                        shown.Add((string)text.GetValue(open));
                        open.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, args ?? EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>Ticks a row's check box as a click on it does and returns the row's text in
        /// <paramref name="column"/>.</summary>
        public static string Tick(DataGridView dgv, int row, string column)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[0];
            typeof(DataGridViewCheckBoxCell).GetMethod("OnContentClick", Members).Invoke(dgv.CurrentCell, new object[] { new DataGridViewCellEventArgs(0, row) });
            dgv.EndEdit();
            return (string)dgv.Rows[row].Cells[column].Value;
        }

        /// <summary>The colours of the pixels within <paramref name="area"/> of the control, drawn as on screen.</summary>
        public static Color[] Pixels(Control control, Rectangle area)
        {
            using (Bitmap bmp = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bmp, new Rectangle(Point.Empty, control.Size));
                List<Color> colors = new List<Color>();
                for (int x = area.Left; x < area.Right; x++)
                    for (int y = area.Top; y < area.Bottom; y++)
                        colors.Add(bmp.GetPixel(x, y));
                return colors.ToArray();
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }
    }
}
