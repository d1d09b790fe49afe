/*
 * Checks that a newly shown Form1 has one grid row per channel, numbered from 1 with an empty
 * frequency cell, and raises no data error.
 */
using System.Windows.Forms;
using Xunit;

namespace DALVARIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsNumberedEmptyChannels()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Runs the form's pending messages before the grid is read.
                Application.DoEvents();
                DataGridView grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
                Assert.Equal(form.totalChannel, grid.Rows.Count);
                for (int i = 0; i < form.totalChannel; i++)
                {
                    Assert.Equal((i + 1).ToString(), grid.Rows[i].Cells[0].Value);
                    Assert.Null(grid.Rows[i].Cells[1].Value);
                }
                Assert.False(form.dataErrorFlag);
            }
        }
    }
}
