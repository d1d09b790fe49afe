using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALVARIO.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: the window shown, controls found by name, a cell clicked by
    /// moving the focus to the grid and then its current cell.
    /// </summary>
    static class Ui
    {
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form1 form, int row, int column)
        {
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Application.DoEvents();
        }

        public static object Cell(Form1 form, int row, int column)
        {
            return Find<DataGridView>(form, "dataGridView1").Rows[row].Cells[column].Value;
        }

        static readonly string[] editors = { null, "tbReceiveFreq", "cbReceiveSubaudio", "tbTransmitFreq", "cbTransmitSubaudio" };

        // Types into a cell's control and leaves it by clicking the channel number.
        public static void Type(Form1 form, int row, int column, string text)
        {
            Click(form, row, column);
            Find<Control>(form, editors[column]).Text = text;
            Click(form, row, 0);
        }

        public static ToolStripItem Menu(Form1 form, int menu, int item)
        {
            return ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[menu]).DropDownItems[item];
        }

        public static ToolStripItem Tool(Form1 form, int item)
        {
            return Find<ToolStrip>(form, "toolStrip1").Items[item];
        }

        /// <summary>
        /// Runs an action that opens modal windows. Each dialog that appears is handed once to
        /// answer; each message box is read and closed. Returns the messages' texts.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().Last();
                if (top.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add((string)text.GetValue(top));
                    top.Close();
                }
                else if (top.Modal && answered.Add(top))
                {
                    // Posted, so that what the answer opens gets this timer's ticks too.
                    top.BeginInvoke(answer, top);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        // Answers a file dialog with a path typed into its file name box.
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.AcceptButton.PerformClick();
            };
        }

        // Program > Write, then the dialog's write button; the dialog is closed if it stays open.
        public static List<string> Write(Form1 form)
        {
            return Answering(() => Menu(form, 1, 1).PerformClick(), dialog =>
            {
                Find<Button>(dialog, "button1").PerformClick();
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            });
        }

        public static string Record(Form1 form, int channel)
        {
            return BitConverter.ToString(form.programData, 16 + 16 * channel, 16);
        }
    }

    /// <summary>
    /// GetAppConfig and UpdateAppConfig use the running exe's config file, under the tests the
    /// test host's: kept here and put back on Dispose.
    /// </summary>
    sealed class ConfigFile : IDisposable
    {
        readonly string path = Application.ExecutablePath + ".config";
        readonly byte[] saved;

        public ConfigFile()
        {
            saved = File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public void Dispose()
        {
            File.SetAttributes(path, FileAttributes.Normal);
            if (saved == null)
            {
                File.Delete(path);
            }
            else
            {
                File.WriteAllBytes(path, saved);
            }
        }
    }
}
