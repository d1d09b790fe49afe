/*
 * Drives a shown Form1 through its file menu, tool bar and settings, comparing programData with
 * the files on disk. A load of the wrong length must leave the form unchanged. The settings tests
 * wrap their forms in ConfigFile, so a choice made in one form is read back by the next Start and
 * the host's config file is restored afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DALVARIO.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Sixteen 0xFF bytes, the text Record gives for a cleared channel.
        /// </summary>
        static readonly string empty = "FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF-FF";

        [Fact]
        public void SaveAsNewOpenAndSaveKeepTheChannels()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                Ui.Type(form, 1, 1, "446.5");
                // Snapshot taken before Save As, so the file is compared with exactly the edited
                // image.
                byte[] edited = (byte[])form.programData.Clone();
                Ui.Answering(() => Ui.Menu(form, 0, 3).PerformClick(), Ui.FileName(path));
                Assert.Equal(edited, File.ReadAllBytes(path));

                Ui.Tool(form, 0).PerformClick();
                // After New, channel 2's frequency cell is empty and its record is all 0xFF.
                // Record reads bytes 32 to 47 of programData, since 16 + 16 × 1 = 32.
                Assert.Null(Ui.Cell(form, 1, 1));
                Assert.Equal(empty, Ui.Record(form, 1));

                Ui.Answering(() => Ui.Tool(form, 1).PerformClick(), Ui.FileName(path));
                Assert.Equal(edited, form.programData);
                // The loaded file is redisplayed: 446.5 shows as 446.50000, and column 5 is filled
                // from the record.
                Assert.Equal("446.50000", Ui.Cell(form, 1, 1));
                Assert.Equal("高", Ui.Cell(form, 1, 5));

                Ui.Type(form, 2, 1, "447");
                // No answerer is given, so Save writes to the file opened above without a dialog.
                Ui.Menu(form, 0, 2).PerformClick();
                Assert.Equal(form.programData, File.ReadAllBytes(path));
            }
            File.Delete(path);
        }

        [Fact]
        public void FileOfAnotherLengthIsNotLoaded()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            // One hundred zero bytes, a length other than the image's.
            File.WriteAllBytes(path, new byte[100]);
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                byte[] before = (byte[])form.programData.Clone();
                var messages = Ui.Answering(() => Ui.Menu(form, 0, 1).PerformClick(), Ui.FileName(path));
                // Exactly one message is shown, and programData and the edited cell keep their
                // earlier values.
                Assert.Equal(new[] { "数据错误！" }, messages);
                Assert.Equal(before, form.programData);
                Assert.Equal("446.00000", Ui.Cell(form, 0, 1));
            }
            File.Delete(path);
        }

        [Fact]
        public void LanguageSwitchRedisplaysAndHoldsForTheNextStart()
        {
            using (new ConfigFile())
            {
                using (Form1 form = Ui.Start())
                {
                    Ui.Type(form, 0, 1, "446.0123");
                    // The switch redisplays the grid: the frequency stays 446.00000, columns 5 and
                    // 2 change their texts, and no data error is raised.
                    Ui.Menu(form, 3, 1).PerformClick();
                    Assert.True(form.isEnglish);
                    Assert.Equal("446.00000", Ui.Cell(form, 0, 1));
                    Assert.Equal("Высокая", Ui.Cell(form, 0, 5));
                    Assert.Equal("Нет", Ui.Cell(form, 0, 2));
                    Assert.False(form.dataErrorFlag);
                }
                // This start reads the choice from the config file; the third item switches it
                // back, which the third start sees.
                using (Form1 form = Ui.Start())
                {
                    Assert.True(form.isEnglish);
                    Assert.Equal("Файл", Ui.Find<MenuStrip>(form, "menuStrip1").Items[0].Text);
                    Ui.Menu(form, 3, 0).PerformClick();
                }
                using (Form1 form = Ui.Start())
                {
                    Assert.False(form.isEnglish);
                    Assert.Equal("文件(&F)", Ui.Find<MenuStrip>(form, "menuStrip1").Items[0].Text);
                }
            }
        }

        [Fact]
        public void SelectedPortHoldsForTheNextStart()
        {
            string port = "/dev/ttyUSB9";
            using (new ConfigFile())
            {
                // Replaces any leftover with an empty file at the port path; the finally deletes
                // it even when an assertion fails.
                File.Delete(port);
                File.WriteAllText(port, "");
                try
                {
                    using (Form1 form = Ui.Start())
                    {
                        Ui.Answering(() => Ui.Tool(form, 7).PerformClick(), dialog =>
                        {
                            Ui.Find<ComboBox>(dialog, "cbPort").SelectedItem = port;
                            dialog.AcceptButton.PerformClick();
                        });
                        Assert.Equal(port, form.selSerialName);
                    }
                    using (Form1 form = Ui.Start())
                    {
                        // The next start shows the saved port in the status bar's first item.
                        Assert.Equal("通信端口:" + port, Ui.Find<StatusStrip>(form, "statusStrip1").Items[0].Text);
                    }
                }
                finally
                {
                    File.Delete(port);
                }
            }
        }
    }
}
