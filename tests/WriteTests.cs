/*
 * Runs Program > Write through Ui.Write against a radio.py process and checks the message texts it
 * shows. A successful write must leave radio.Memory equal to programData. Each failure shows its
 * own message, and an image flagged on load is never sent.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DALVARIO.Tests
{
    public class WriteTests
    {
        /// <summary>
        /// Sets the box's text and then moves to the grid's first cell, so the box is left the way
        /// a user would leave it.
        /// </summary>
        static void Enter(Form1 form, string box, string text)
        {
            TextBox textBox = Ui.Find<TextBox>(form, box);
            textBox.Focus();
            textBox.Text = text;
            Ui.Click(form, 0, 0);
        }

        [Fact]
        public void WriteSendsTheWholeImageToTheRadio()
        {
            using (Radio radio = new Radio())
            using (Form1 form = Ui.Start())
            {
                form.selSerialName = radio.Port;
                Ui.Type(form, 0, 1, "446.0123");
                Ui.Type(form, 5, 1, "462.5");

                Assert.Equal(new[] { "写入成功！" }, Ui.Write(form));
                Assert.Equal(form.programData, File.ReadAllBytes(radio.Memory));
                // Only the main form remains, so the write dialog closed after success.
                Assert.Single(Application.OpenForms);
            }
        }

        [Fact]
        public void NewPasswordIsSentAfterTheImageAndAskedForNextTime()
        {
            using (Radio radio = new Radio())
            using (Form1 form = Ui.Start())
            {
                form.selSerialName = radio.Port;
                Enter(form, "tbChangePwd", "6543");
                Assert.True(form.isChangePwd);
                // The digits are stored as ASCII, 0x36 to 0x33, padded with 0xFF to six bytes.
                Assert.Equal(new byte[] { 0x36, 0x35, 0x34, 0x33, 0xFF, 0xFF }, form.changePwd);
                Assert.Equal(new[] { "写入成功！" }, Ui.Write(form));

                // The radio now holds the new password, so writing again with the old one is
                // refused.
                Assert.Equal(new[] { "读写频密码错误！" }, Ui.Write(form));

                Enter(form, "tbPassword", "6543");
                // Latin-1 maps each byte to one char, so the two pad bytes read as \xFF.
                Assert.Equal("6543\xFF\xFF", Encoding.GetEncoding(28591).GetString(form.programData, form.debugDataStartPos + 32, 6));
                Assert.Equal(new[] { "写入成功！" }, Ui.Write(form));
            }
        }

        [Fact]
        public void WriteErrorsAreReportedAndTheDialogStays()
        {
            using (Form1 form = Ui.Start())
            {
                form.selSerialName = Path.Combine(Path.GetTempPath(), "no-such-port");
                Assert.Equal(new[] { "打开串口失败！" }, Ui.Write(form));

                using (Radio radio = new Radio("--model 9"))
                {
                    form.selSerialName = radio.Port;
                    Assert.Equal(new[] { "机型验证失败！" }, Ui.Write(form));
                }
                using (Radio radio = new Radio("--password 1234"))
                {
                    form.selSerialName = radio.Port;
                    Assert.Equal(new[] { "读写频密码错误！" }, Ui.Write(form));
                }
                using (Radio radio = new Radio())
                {
                    form.selSerialName = radio.Port;
                    // The paused process keeps its port but never answers, so the handshake fails.
                    radio.Stop();
                    Assert.Equal(new[] { "握手失败！" }, Ui.Write(form));
                }
                using (Radio radio = new Radio("--unplug-after 0"))
                {
                    form.selSerialName = radio.Port;
                    // Only the last message is checked, because others may appear before the link
                    // drops.
                    Assert.Equal("连接中断！", Ui.Write(form).Last());
                }
            }
        }

        [Fact]
        public void ImageFlaggedByDisplaySetIsNotSent()
        {
            string path = Path.GetTempFileName();
            using (Radio radio = new Radio())
            using (Form1 form = Ui.Start())
            {
                byte[] image = (byte[])form.programData.Clone();
                // The copy differs from the blank image only at offset 10, which the load reports
                // as a data error.
                image[10] = 5;
                File.WriteAllBytes(path, image);
                Assert.Equal(new[] { "数据错误！" }, Ui.Answering(() => Ui.Menu(form, 0, 1).PerformClick(), Ui.FileName(path)));
                Assert.True(form.dataErrorFlag);

                form.selSerialName = radio.Port;
                Assert.Equal(new[] { "数据错误！" }, Ui.Write(form));
                // No session completed, so the radio never created its memory file.
                Assert.False(File.Exists(radio.Memory));
            }
            File.Delete(path);
        }
    }
}
