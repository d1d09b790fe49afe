/*
 * Edits Form1's channel grid and checks both the shown cell text and the 16-byte channel records
 * behind it. The records hold frequencies as little-endian BCD, tones as BCD or DCS codes and a
 * shared flag byte, and an empty channel is all FF.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DALVARIO.Tests
{
    public class ChannelEditingTests
    {
        [Fact]
        public void ReceiveFrequencyFillsTheChannelWithDefaults()
        {
            using (Form1 form = Ui.Start())
            {
                // Channel 1 is left with Tab, as a user does: the grid moves on while the box has
                // the focus.
                Ui.Click(form, 0, 1);
                TextBox box = Ui.Find<TextBox>(form, "tbReceiveFreq");
                box.Text = "446.0123";
                // The Tab key goes down while the text box still holds focus, so the value is
                // committed by leaving the cell.
                Message tab = Message.Create(box.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Tab, IntPtr.Zero);
                box.PreProcessMessage(ref tab);
                Assert.Equal("1", Ui.Cell(form, 0, 0));
                Assert.True(Ui.Find<ComboBox>(form, "cbReceiveSubaudio").Visible);
                Ui.Type(form, 1, 1, "446.0123");

                // Bytes 0–3, 00-00-60-44, are the BCD digits 44600000 in little-endian order.
                // Bytes 4–7 repeat them for transmit, and byte 12 is 0x18.
                Assert.Equal("446.00000", Ui.Cell(form, 0, 1));
                string[] defaults = { "无", "446.00000", "无", "高", "添加", "宽带", "关", "正常" };
                for (int column = 2; column <= 9; column++)
                {
                    Assert.Equal(defaults[column - 2], Ui.Cell(form, 0, column));
                }
                Assert.Equal("00-00-60-44-00-00-60-44-FF-FF-FF-FF-18-FF-FF-FF", Ui.Record(form, 0));
                // The second channel gets the same record, and the third stays empty.
                Assert.Equal(Ui.Record(form, 0), Ui.Record(form, 1));
                Assert.Equal(new string('F', 2 * 16), Ui.Record(form, 2).Replace("-", ""));
            }
        }

        [Fact]
        public void TransmitFrequencyWritesOnlyTheTransmitBytes()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                Ui.Type(form, 0, 3, "446.0061");

                // Only bytes 4–7 change, to 13-06-60-44 for 446.00613. An empty transmit cell
                // falls back to the receive frequency.
                Assert.Equal("446.00613", Ui.Cell(form, 0, 3));
                Assert.Equal("446.00000", Ui.Cell(form, 0, 1));
                Assert.Equal("00-00-60-44-13-06-60-44-FF-FF-FF-FF-18-FF-FF-FF", Ui.Record(form, 0));

                Ui.Type(form, 0, 3, "");
                Assert.Equal("446.00000", Ui.Cell(form, 0, 3));
                Assert.Equal("00-00-60-44-00-00-60-44-FF-FF-FF-FF-18-FF-FF-FF", Ui.Record(form, 0));
            }
        }

        [Fact]
        public void TonesAreStoredAsBcdOrDcsCodes()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                Ui.Click(form, 0, 2);
                Ui.Find<ComboBox>(form, "cbReceiveSubaudio").SelectedItem = "88.5";
                Assert.Equal("88.5", Ui.Cell(form, 0, 2));
                Assert.Equal("88.5", Ui.Cell(form, 0, 4));
                // Substring(24, 11) is record bytes 8–11, at three characters per byte. A receive
                // tone is copied to transmit, and 88.5 becomes 85-08.
                Assert.Equal("85-08-85-08", Ui.Record(form, 0).Substring(24, 11));

                Ui.Type(form, 0, 2, "d023n");
                Assert.Equal("D023N", Ui.Cell(form, 0, 2));
                // D023N is stored as 0x8023 and D754I as 0xC754, and typed lower case is shown
                // upper case.
                Assert.Equal("23-80-23-80", Ui.Record(form, 0).Substring(24, 11));

                Ui.Click(form, 0, 4);
                Ui.Find<ComboBox>(form, "cbTransmitSubaudio").SelectedItem = "D754I";
                Assert.Equal("D023N", Ui.Cell(form, 0, 2));
                Assert.Equal("D754I", Ui.Cell(form, 0, 4));
                Assert.Equal("23-80-54-C7", Ui.Record(form, 0).Substring(24, 11));

                Ui.Find<ComboBox>(form, "cbTransmitSubaudio").SelectedItem = "无";
                Assert.Equal("无", Ui.Cell(form, 0, 4));
                Assert.Equal("23-80-FF-FF", Ui.Record(form, 0).Substring(24, 11));
            }
        }

        [Fact]
        public void EachFlagListChangesOnlyItsBitsOfByte12()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                string[] editors = { "cbTxPower", "cbScan", "cbBandwidth", "cbBCL", "cbSpecialEncode" };
                string[] picks = { "低", "删除", "窄带", "载波", "特殊" };
                // Expected values build on the default 0x18, with each pick changing only its own
                // bits: 0x18 to 0x10 clears bit 3, and 0x05 to 0x25 sets bit 5.
                byte[] flags = { 0x10, 0x00, 0x04, 0x05, 0x25 };
                for (int i = 0; i < editors.Length; i++)
                {
                    Ui.Click(form, 0, 5 + i);
                    Ui.Find<ComboBox>(form, editors[i]).SelectedItem = picks[i];
                    Assert.Equal(picks[i], Ui.Cell(form, 0, 5 + i));
                    Assert.Equal(flags[i], form.programData[16 + 12]);
                }
                // Bytes 0–11 keep the frequencies and empty tones, so the flag edits touch only
                // byte 12.
                Assert.Equal("00-00-60-44-00-00-60-44-FF-FF-FF-FF", Ui.Record(form, 0).Substring(0, 35));
            }
        }

        [Fact]
        public void InvalidFrequencyWritesNothingAndEmptyClearsTheChannel()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, 0, 1, "446.0123");
                string before = Ui.Record(form, 0);

                Ui.Type(form, 0, 1, "abc");
                // Non-numeric text is cleared and leaves the record as it was, and so does a
                // transmit value of 500.
                Assert.Equal("", Ui.Find<TextBox>(form, "tbReceiveFreq").Text);
                Assert.Equal(before, Ui.Record(form, 0));
                Ui.Type(form, 0, 3, "500");
                Assert.Equal(before, Ui.Record(form, 0));

                Ui.Type(form, 0, 1, "");
                // An empty receive frequency erases the channel, turning every byte to FF and
                // every cell to null.
                Assert.Equal(new string('F', 2 * 16), Ui.Record(form, 0).Replace("-", ""));
                for (int column = 1; column <= 9; column++)
                {
                    Assert.Null(Ui.Cell(form, 0, column));
                }
            }
        }
    }
}
