using System;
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

        public static string Record(Form1 form, int channel)
        {
            return BitConverter.ToString(form.programData, 16 + 16 * channel, 16);
        }
    }
}
