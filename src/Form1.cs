/*
 * Edits a radio's 1024-byte programming image in a Windows Forms window. Grid row i is the 16-byte
 * channel record at 16 + 16 * i, and a text box or combo placed over the current cell turns each
 * entry into BCD frequencies, tone bytes or flag bits of byte 12 when it loses focus or changes
 * selection. rowIndex, set when the current cell changes, picks the record every handler writes,
 * and bindDataFlg keeps the handlers silent while lists or controls are loaded. The File menu
 * loads and saves the raw array, programDataDefault builds a fresh one, and the language and port
 * choices go through the app-config helpers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;

namespace DALVARIO
{
    public partial class Form1 : Form
    {
        // Image layout: a 16-byte settings header, totalChannel records of 16 bytes from offset 16,
        // the debug area (password, DTMF, names) at debugDataStartPos and the seven MIC bytes at
        // addrMIC.
        public int programDataSize = 1024;
        /// <summary>
        /// One grid row per channel. With records at 16 + 16 * row, rows 0-15 cover bytes 16-271,
        /// which ends below the debug area at 0x200.
        /// </summary>
        public int totalChannel = 16;
        public int debugDataStartPos = 0x200;
        public int addrMIC = 0x300;
        /// <summary>
        /// Allocated zero-filled in the constructor and replaced whole by Open. Every handler edits
        /// this array in place, and Save writes it out byte for byte.
        /// </summary>
        public byte[] programData;

        /// <summary>
        /// Chooses which text set the handlers write into cells: the no-tone entry and the defaults
        /// given to a new channel. Form1_Load reads it from the Language setting, and the language
        /// menu items change it.
        /// </summary>
        public bool isEnglish = false;
        /// <summary>
        /// Cleared after a file of the right size has been opened.
        /// </summary>
        public bool dataErrorFlag = false;
        /// <summary>
        /// Raised while code loads item lists or an editing control. The tone, power, scan,
        /// bandwidth, BCL and special-encode handlers return at once while it is true, so loading a
        /// value never writes into programData.
        /// </summary>
        public bool bindDataFlg = false;
        /// <summary>
        /// Grid row of the current cell, set in dataGridView1CurrentCellChanged.
        /// getChannelInfoStartPos turns it into a record offset, so every commit lands in the row
        /// that was last selected.
        /// </summary>
        public int rowIndex = 0;
        // The image file last opened or saved, which Save writes to.
        string fileName = null;

        public SerialPort sp = new SerialPort();
        /// <summary>
        /// Port name from the SerialPort setting, or else the first port the system reports; it is
        /// empty when there is none.
        /// </summary>
        public string selSerialName = "";
        public int baudRate = 9600;
        public byte[] HandshakeData = { 0x50, 0x52, 0x4F, 0x47, 0x52, 0x41, 0x4D };  //PROGRAM

        // New password sent with 'S' after the last block when isChangePwd is set; 0xFF ends it.
        public byte[] changePwd = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// Set by tbChangePwdLeave whenever the change-password box holds any text.
        /// </summary>
        public bool isChangePwd = false;
        /// <summary>
        /// Copied into the debug area at offset +48 by programDataDefault.
        /// </summary>
        public byte[] superPassword = { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36 };  //123456

        /// <summary>
        /// 50 tones, shown and matched with one decimal (f1). The tone handlers store a tone as its
        /// value times ten, in four BCD digits.
        /// </summary>
        static readonly double[] ctcssTones = { 67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5,
            94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8, 118.8, 123.0, 127.3, 131.8, 136.5, 141.3, 146.2,
            151.4, 156.7, 159.8, 162.2, 165.5, 167.9, 171.3, 173.8, 177.3, 179.9, 183.5, 186.2, 189.9, 192.8,
            196.6, 199.5, 203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6, 241.8, 250.3, 254.1 };
        static readonly string[] dcsCodes = { "023", "025", "026", "031", "032", "036", "043", "047", "051",
            "053", "054", "065", "071", "072", "073", "074", "114", "115", "116", "122", "125", "131", "132",
            "134", "143", "145", "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225",
            "226", "243", "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274",
            "306", "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
            "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465", "466",
            "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627", "631", "632",
            "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754" };

        public Form1()
        {
            InitializeComponent();
            // The image starts zero-filled; Form1_Load then writes the default bytes over it.
            programData = new byte[programDataSize];
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Any Language value other than English, including a missing one, starts the form in
            // Chinese text.
            isEnglish = GetAppConfig("Language") == "English";
            selSerialName = GetAppConfig("SerialPort");
            // A missing port setting comes back as null. The first name from GetPortNames is then
            // used, or an empty string when the machine reports no serial ports.
            if (selSerialName == null)
            {
                string[] portNames = SerialPort.GetPortNames();
                selSerialName = portNames.Length > 0 ? portNames[0] : "";
            }
            // The default image is built before the texts and displaySet run, so the first view
            // shows a fresh image rather than the bare zero-filled array.
            programDataDefault();
            if (isEnglish)
            {
                setEnglishText();
            }
            else
            {
                setChineseText();
            }
            displaySet();
        }

        public int getChannelInfoStartPos()
        {
            // Offset of the current row's record: row 0 gives 16, row 3 gives 64 and row 15 gives
            // 256. Handlers call this at commit time, so rowIndex must still name the row being
            // edited.
            return 16 + 16 * rowIndex;
        }

        public void clearChannelInfo(int startPos)
        {
            // Fills one 16-byte record with 0xFF. programDataDefault gives every channel this
            // state, and tbReceiveFreqLeave writes it when the receive frequency is erased.
            for (int i = 0; i < 16; i++)
            {
                programData[startPos + i] = 0xFF;
            }
        }

        /// <summary>
        /// A frequency in MHz inside the 400-470MHz band that cbFreqBand names.
        /// </summary>
        public bool isFreqValid(string text)
        {
            decimal freq;
            // TryParse uses the current culture, and both bounds are inclusive. "400" and "470"
            // pass, while "399.99" and text that does not parse fail.
            return decimal.TryParse(text, out freq) && freq >= 400 && freq <= 470;
        }

        public bool isCTCSS(string text)
        {
            // Exact string match against each tone formatted with f1 in the current culture.
            // "88.5" matches, but "88.50" and "88" do not, so typed text must look exactly like a
            // list item.
            return Array.Exists(ctcssTones, tone => tone.ToString("f1") == text);
        }

        /// <summary>
        /// D, one of the three-digit octal codes, then N or I, in either case.
        /// </summary>
        public bool isCDCSS(string text)
        {
            // Only this local copy is upper-cased. The callers go on reading the original text,
            // which is why they test both 'n' and 'N' (and 'i' and 'I').
            text = text.ToUpper();
            // Example: "d023n" becomes "D023N", has length 5, and "023" is in dcsCodes with suffix
            // N, so the result is true. "D024N" fails because 024 is not listed.
            return text.Length == 5 && text[0] == 'D' && Array.IndexOf(dcsCodes, text.Substring(1, 3)) >= 0 && (text[4] == 'N' || text[4] == 'I');
        }

        private void sp_DataAppend(byte[] dstBuf, int dstBufStartPos, byte[] srcBuf, int srcBufStartPos, int dataLen)
        {
            // Array.Copy with the destination named first. Array.Copy reads the source correctly
            // even when source and destination are the same array, as when tbTransmitFreqLeave
            // copies bytes 0-3 to bytes 4-7.
            Array.Copy(srcBuf, srcBufStartPos, dstBuf, dstBufStartPos, dataLen);
        }

        private void BindDataDel()
        {
            // Removes every channel row; BindData adds them back.
            dataGridView1.Rows.Clear();
        }

        private void BindData()
        {
            // Adds totalChannel empty rows in one call; row i stands for the record at 16 + 16 *
            // i.
            dataGridView1.Rows.Add(totalChannel);
        }

        private void BindSubaudio()
        {
            // Fills both tone lists, with the Chinese no-tone entry first.
            bindSubaudioItems("无");
        }

        private void BindSubaudioEn()
        {
            // The same list with the other no-tone text, which is the one the handlers write when
            // isEnglish is set.
            bindSubaudioItems("Нет");
        }

        // The tone list: no tone, the CTCSS tones as displaySet formats them, then the DCS codes.
        private void bindSubaudioItems(string noTone)
        {
            object[] items = new object[1 + ctcssTones.Length + 2 * dcsCodes.Length];
            items[0] = noTone;
            for (int i = 0; i < ctcssTones.Length; i++)
            {
                // f1 yields "67.0" and "100.0", the same strings isCTCSS compares against.
                items[1 + i] = ctcssTones[i].ToString("f1");
            }
            for (int i = 0; i < dcsCodes.Length; i++)
            {
                items[1 + ctcssTones.Length + i] = "D" + dcsCodes[i] + "N";
                items[1 + ctcssTones.Length + dcsCodes.Length + i] = "D" + dcsCodes[i] + "I";
            }
            // Columns 2 and 4 are the receive and transmit tone columns. Both get this same array,
            // so every value a handler writes into those cells is an item of the grid's combo
            // column.
            bindItems(cbReceiveSubaudio, 2, items);
            bindItems(cbTransmitSubaudio, 4, items);
        }

        // Item i of each list is the bit value that its SelectedIndexChanged handler stores in byte 12.
        private void BindOtherData()
        {
            // Columns 5-9 follow the editing-control order used in
            // dataGridView1CurrentCellChanged: power, scan, bandwidth, BCL and special encode. For
            // example, picking BCL item 2 stores 2 in bits 0-1 of byte 12.
            bindItems(cbTxPower, 5, new object[] { "低", "高" });
            bindItems(cbScan, 6, new object[] { "删除", "添加" });
            bindItems(cbBandwidth, 7, new object[] { "宽带", "窄带" });
            bindItems(cbBCL, 8, new object[] { "关", "载波", "QT/DQT" });
            bindItems(cbSpecialEncode, 9, new object[] { "正常", "特殊" });
        }

        private void BindOtherDataEn()
        {
            // Same order and item count as BindOtherData, so a bit stored under one language reads
            // back at the same index under the other.
            bindItems(cbTxPower, 5, new object[] { "Низкая", "Высокая" });
            bindItems(cbScan, 6, new object[] { "Удалить", "Добавить" });
            bindItems(cbBandwidth, 7, new object[] { "Ш", "У" });
            bindItems(cbBCL, 8, new object[] { "Выкл", "Несущий сигнал", "QT/DQT" });
            bindItems(cbSpecialEncode, 9, new object[] { "Выкл", "Вкл" });
        }

        private void bindItems(ComboBox comboBox, int column, object[] items)
        {
            // The flag is raised first because clearing a combo's items can raise
            // SelectedIndexChanged. A handler running then would OR the shifted index -1 into byte
            // 12.
            bindDataFlg = true;
            comboBox.Items.Clear();
            comboBox.Items.AddRange(items);
            DataGridViewComboBoxColumn gridColumn = (DataGridViewComboBoxColumn)dataGridView1.Columns[column];
            gridColumn.Items.Clear();
            // The grid column gets the same items as the editing combo, because a
            // DataGridViewComboBoxCell whose value is not among its column's items raises
            // DataError.
            gridColumn.Items.AddRange(items);
            bindDataFlg = false;
        }

        private void newToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Writes the default bytes over the current array and redraws. fileName is kept, so a
            // later Save still targets the last file.
            programDataDefault();
            displaySet();
        }

        /// <summary>
        /// Loads an image file of programDataSize bytes; any other length is refused with the
        /// data-error message and the current image stays.
        /// </summary>
        private void openToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            byte[] data = File.ReadAllBytes(openFileDialog1.FileName);
            if (data.Length != programDataSize)
            {
                if (isEnglish)
                {
                    MessageBox.Show("Data Error！", "Error");
                }
                else
                {
                    MessageBox.Show("数据错误！", "错误提示");
                }
                return;
            }
            // The loaded array replaces programData outright. fileName and the error flag change
            // only after the size check has passed.
            programData = data;
            fileName = openFileDialog1.FileName;
            dataErrorFlag = false;
            displaySet();
        }

        private void saveToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Until a file has been opened or saved, Save behaves as Save As.
            if (fileName == null)
            {
                saveAsToolStripMenuItemClick(sender, e);
                return;
            }
            // Writes the whole array, including bytes that no handler has edited.
            File.WriteAllBytes(fileName, programData);
        }

        private void saveAsToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // fileName is set before writing, so every later Save goes to this path.
            fileName = saveFileDialog1.FileName;
            File.WriteAllBytes(fileName, programData);
        }

        private void exitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Close();
        }

        private void chineseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The flag is set before the texts and displaySet run, so the redraw already uses the
            // new language; the choice is stored last.
            isEnglish = false;
            setChineseText();
            displaySet();
            UpdateAppConfig("Language", "Chinese");
        }

        private void englishToolStripMenuItemClick(object sender, EventArgs e)
        {
            isEnglish = true;
            setEnglishText();
            displaySet();
            UpdateAppConfig("Language", "English");
        }

        private void portSelectToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Form2 receives this form. After OK, the status label and the stored SerialPort
            // setting take selSerialName as it then stands; on Cancel nothing changes.
            if (new Form2(this).ShowDialog(this) == DialogResult.OK)
            {
                toolStripStatusLabel1.Text = (isEnglish ? "Порт: :" : "通信端口:") + selSerialName;
                UpdateAppConfig("SerialPort", selSerialName);
            }
        }

        private void writeToolStripMenuItemClick(object sender, EventArgs e)
        {
            new Form4(this).ShowDialog(this);
        }

        // The password as displaySet shows it: changePwd.Length bytes, 0xFF after the text.
        private void setPasswordBytes(byte[] dstBuf, int dstBufStartPos, string text)
        {
            // Trailing NUL characters are removed before the text is encoded with
            // Encoding.Default. Example: "1234" gives '1','2','3','4',0xFF,0xFF. Longer text is
            // cut to changePwd.Length bytes, and an empty box gives all 0xFF, the same bytes
            // programDataDefault writes at +32.
            byte[] textBytes = System.Text.Encoding.Default.GetBytes(text.TrimEnd('\0'));
            for (int i = 0; i < changePwd.Length; i++)
            {
                dstBuf[dstBufStartPos + i] = i < textBytes.Length ? textBytes[i] : (byte)0xFF;
            }
        }

        private void tbPasswordLeave(object sender, EventArgs e)
        {
            // Commits on Leave into the debug area at +32, the field that programDataDefault fills
            // with 0xFF.
            setPasswordBytes(programData, debugDataStartPos + 32, tbPassword.Text);
        }

        private void tbChangePwdLeave(object sender, EventArgs e)
        {
            setPasswordBytes(changePwd, 0, tbChangePwd.Text);
            // An empty box stores all 0xFF and clears the flag.
            isChangePwd = tbChangePwd.Text != "";
        }

        /// <summary>
        /// Puts the current cell's editing control over it, loaded with the cell's value. bindDataFlg
        /// keeps that load from writing back; the control's own handlers commit what the user
        /// changes. Column 0, the channel number, opens nothing.
        /// </summary>
        private void dataGridView1CurrentCellChanged(object sender, EventArgs e)
        {
            // The control index is the grid column minus 1. Columns 1 and 3 are the receive and
            // transmit frequency, 2 and 4 the receive and transmit tone, then 5 power, 6 scan, 7
            // bandwidth, 8 BCL and 9 special encode.
            Control[] editControls = { tbReceiveFreq, cbReceiveSubaudio, tbTransmitFreq, cbTransmitSubaudio, cbTxPower, cbScan, cbBandwidth, cbBCL, cbSpecialEncode };
            foreach (Control editControl in editControls)
            {
                // Every control is hidden first, so only the one placed over the new cell ends up
                // visible.
                editControl.Visible = false;
            }
            DataGridViewCell cell = dataGridView1.CurrentCell;
            if (cell == null)
            {
                return;
            }
            // rowIndex is updated even for column 0, so selecting a channel number still changes
            // the record that later commits target.
            rowIndex = cell.RowIndex;
            if (cell.ColumnIndex == 0)
            {
                return;
            }
            Control control = editControls[cell.ColumnIndex - 1];
            // Passing false asks for the cell's full rectangle, not only the part the grid
            // currently shows.
            control.Bounds = dataGridView1.GetCellDisplayRectangle(cell.ColumnIndex, rowIndex, false);
            bindDataFlg = true;
            // A null cell shows as an empty control. For a combo, setting Text can change
            // SelectedIndex and raise its handler, which is why the flag must be up during this
            // assignment.
            control.Text = cell.Value == null ? "" : cell.Value.ToString();
            bindDataFlg = false;
            control.Visible = true;
            // Focusing the control means its Leave handler runs when the user moves on, and that
            // is where the text boxes commit.
            control.Focus();
        }

        /// <summary>
        /// Takes the focus from the editing control while the cell being left is still current,
        /// so that its Leave commits there also when Tab, Shift+Tab or Enter moves the grid.
        /// </summary>
        private void dataGridView1CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.Focus();
        }

        private void tbReceiveFreqLeave(object sender, EventArgs e)
        {
            // startPos is taken before any branch, so clearing and encoding both hit the row that
            // was current when the box lost focus.
            int startPos = getChannelInfoStartPos();
            Debug.Write("getChannelInfoStartPos:");
            Debug.WriteLine(startPos);
            // Erasing the receive frequency deletes the channel: its 16 bytes go to 0xFF and cells
            // 1-9 of the row are emptied.
            if ((sender as TextBox).Text == "")
            {
                clearChannelInfo(startPos);
                dataGridView1.CurrentCell.Value = null;
                dataGridView1.Rows[rowIndex].Cells[2].Value = null;
                dataGridView1.Rows[rowIndex].Cells[3].Value = null;
                dataGridView1.Rows[rowIndex].Cells[4].Value = null;
                dataGridView1.Rows[rowIndex].Cells[5].Value = null;
                dataGridView1.Rows[rowIndex].Cells[6].Value = null;
                dataGridView1.Rows[rowIndex].Cells[7].Value = null;
                dataGridView1.Rows[rowIndex].Cells[8].Value = null;
                dataGridView1.Rows[rowIndex].Cells[9].Value = null;
            }
            else
            {
                if (isFreqValid((sender as TextBox).Text))
                {
                    // Rounds to the 25 kHz grid with decimal Math.Round, which sends exact halves
                    // to the even step. 446.0061 is 17840.244 steps, so it becomes 446.000, shown
                    // as "446.00000". 433.0125 is 17320.5 steps, which rounds to 17320 and so to
                    // 433.000.
                    decimal roundedTo25kHz = Math.Round(Convert.ToDecimal((sender as TextBox).Text) / 0.025M) * 0.025M;
                    dataGridView1.CurrentCell.Value = roundedTo25kHz.ToString("f5");
                    // An empty transmit cell marks a channel with no data yet. Only then are the
                    // tone, power, scan, bandwidth, BCL and special-encode cells and bytes 8-12
                    // set to defaults; an existing channel keeps its settings and gets only its
                    // frequencies rewritten.
                    if (dataGridView1.Rows[rowIndex].Cells[3].Value == null)//第2列混频的值判断
                    {
                        if (isEnglish)
                        {
                            dataGridView1.Rows[rowIndex].Cells[2].Value = "Нет"; //第一列发射亚音赋值--дополнительный формат передачи
                            dataGridView1.Rows[rowIndex].Cells[3].Value = dataGridView1.CurrentCell.Value;  //第2列混频等于发射频率--сдвиг частоты передачи
                            dataGridView1.Rows[rowIndex].Cells[4].Value = "Нет"; //第四列接收亚音赋值--дополнительный формат приема
                            dataGridView1.Rows[rowIndex].Cells[5].Value = "Высокая";
                            dataGridView1.Rows[rowIndex].Cells[6].Value = "Добавить" ;
                            dataGridView1.Rows[rowIndex].Cells[7].Value = "Ш";
                            dataGridView1.Rows[rowIndex].Cells[8].Value = "Выкл";
                            dataGridView1.Rows[rowIndex].Cells[9].Value = "Выкл";
                        }
                        else
                        {
                            dataGridView1.Rows[rowIndex].Cells[2].Value = "无"; //第一列发射亚音赋值--дополнительный формат передачи
                            dataGridView1.Rows[rowIndex].Cells[3].Value = dataGridView1.CurrentCell.Value;  //第2列混频等于发射频率--сдвиг частоты передачи
                            dataGridView1.Rows[rowIndex].Cells[4].Value = "无"; //第四列接收亚音赋值--дополнительный формат приема
                            dataGridView1.Rows[rowIndex].Cells[5].Value = "高";
                            dataGridView1.Rows[rowIndex].Cells[6].Value = "添加" ;
                            dataGridView1.Rows[rowIndex].Cells[7].Value = "宽带";
                            dataGridView1.Rows[rowIndex].Cells[8].Value = "关";
                            dataGridView1.Rows[rowIndex].Cells[9].Value = "正常";
                        }

                        // The cell string is parsed back and scaled to Hz. The record stores the
                        // value as eight BCD digits in 10 Hz units, least significant pair first.
                        uint freqHz = (uint)Math.Round(Convert.ToDouble(dataGridView1.CurrentCell.Value) * 1000000);
                        Debug.WriteLine(freqHz);

                        // Example for 433.025 MHz: freqHz is 433025000, and the digits of 43302500
                        // paired from low to high give bytes 00 25 30 43.
                        programData[startPos + 0] = (byte)((freqHz / 100 % 10) << 4 | (freqHz / 10 % 10));
                        programData[startPos + 1] = (byte)((freqHz / 10000 % 10) << 4 | (freqHz / 1000 % 10));
                        programData[startPos + 2] = (byte)((freqHz / 1000000 % 10) << 4 | (freqHz / 100000 % 10));
                        programData[startPos + 3] = (byte)((freqHz / 100000000) << 4 | (freqHz / 10000000 % 10));

                        // Transmit bytes 4-7 start equal to the receive bytes, just as cell 3 was
                        // given the receive value above.
                        programData[startPos + 4] = programData[startPos + 0];
                        programData[startPos + 5] = programData[startPos + 1];
                        programData[startPos + 6] = programData[startPos + 2];
                        programData[startPos + 7] = programData[startPos + 3];

                        // 0xFF in both bytes of a pair means no tone, the same value the tone
                        // handlers write for the empty or no-tone entry.
                        programData[startPos + 8] = 0xff;  //亚音接收
                        programData[startPos + 9] = 0xff;
                        programData[startPos + 10] = 0xff;  //亚音发射
                        programData[startPos + 11] = 0xff;

                        // Byte 12 ends as 0x18, with bits 3 and 4 set and bits 0-2 and 5 clear.
                        // That matches the item indexes of the default texts: item 1 for power and
                        // scan, item 0 for bandwidth, BCL and special encode.
                        programData[startPos + 12] = 0x00; programData[startPos + 12] |= 0x08;  //发射功率 高
                        programData[startPos + 12] |= 0x10;  //缩宽  宽带
                        programData[startPos + 12] &= 0x7f;  //bit7 enable 无意义 写好像没关系  
                    }
                    else
                    {
                        // For an existing channel, a new receive frequency also overwrites the
                        // transmit frequency, both in cell 3 and in bytes 4-7.
                        dataGridView1.Rows[rowIndex].Cells[3].Value = dataGridView1.CurrentCell.Value;  //第2列混频等于发射频率

                        uint freqHz = (uint)Math.Round(Convert.ToDouble(dataGridView1.CurrentCell.Value) * 1000000);
                        Debug.WriteLine(freqHz);

                        programData[startPos + 0] = (byte)((freqHz / 100 % 10) << 4 | (freqHz / 10 % 10));
                        programData[startPos + 1] = (byte)((freqHz / 10000 % 10) << 4 | (freqHz / 1000 % 10));
                        programData[startPos + 2] = (byte)((freqHz / 1000000 % 10) << 4 | (freqHz / 100000 % 10));
                        programData[startPos + 3] = (byte)((freqHz / 100000000) << 4 | (freqHz / 10000000 % 10));

                        programData[startPos + 4] = programData[startPos + 0];
                        programData[startPos + 5] = programData[startPos + 1];
                        programData[startPos + 6] = programData[startPos + 2];
                        programData[startPos + 7] = programData[startPos + 3];
                    }
                }
                else
                {
                    // Text that is not a number between 400 and 470 is wiped from the box, and the
                    // cell and the record keep their earlier values.
                    if (isFreqValid((sender as TextBox).Text) == false)
                    {
                        (sender as TextBox).Text = "";
                        return;
                    }
                }
            }
        }

        private void tbReceiveFreqPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // All four arrow keys move the caret by one character, clamped to 0 and to the text
            // length: Down and Right move forward, Up and Left move back.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = tbReceiveFreq.SelectionStart;
                if (pos < tbReceiveFreq.TextLength)
                {
                    pos++;
                    tbReceiveFreq.SelectionStart = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = tbReceiveFreq.SelectionStart;
                if (pos > 0)
                {
                    pos--;
                    tbReceiveFreq.SelectionStart = pos;
                }
            }
        }

        /// <summary>
        /// Commits the transmit frequency into bytes 4-7 only; the receive bytes are never touched.
        /// An empty box restores the cell from the receive column and bytes 4-7 from bytes 0-3.
        /// </summary>
        private void tbTransmitFreqLeave(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == "")
            {
                dataGridView1.CurrentCell.Value = null;
                // Restoring needs a receive value. With cell 1 empty, the transmit cell stays
                // empty and bytes 4-7 are left as they were.
                if (dataGridView1.Rows[rowIndex].Cells[1].Value != null)
                {
                    dataGridView1.CurrentCell.Value = dataGridView1.Rows[rowIndex].Cells[1].Value;
                    sp_DataAppend(programData, getChannelInfoStartPos() + 4, programData, getChannelInfoStartPos(), 4);
                }
            }
            else
            {
                if (isFreqValid((sender as TextBox).Text))
                {
                    decimal roundedTo125Hz, roundedTo25kHz;

                    // Two candidates are computed: the nearest 125 Hz step and the nearest 25 kHz
                    // step, each with decimal Math.Round.
                    roundedTo125Hz = Math.Round(Convert.ToDecimal((sender as TextBox).Text) / 0.000125M) * 0.000125M;
                    roundedTo25kHz = Math.Round(Convert.ToDecimal((sender as TextBox).Text) / 0.025M) * 0.025M;
                    decimal deviation125Hz, deviation25kHz, compareRoundResult;
                    deviation125Hz = Math.Abs(Convert.ToDecimal((sender as TextBox).Text) - roundedTo125Hz);
                    deviation25kHz = Math.Abs(Convert.ToDecimal((sender as TextBox).Text) - roundedTo25kHz);
                    // The closer candidate wins, and on a tie the higher one does. Every 25 kHz
                    // step is also a 125 Hz step, so the 125 Hz candidate is never farther away.
                    // Example: 433.0125 is an exact 125 Hz step with deviation 0, against 0.0125
                    // for 433.000, so "433.01250" is stored.
                    compareRoundResult = deviation125Hz < deviation25kHz ? roundedTo125Hz : (deviation25kHz < deviation125Hz ? roundedTo25kHz : (roundedTo25kHz > roundedTo125Hz ? roundedTo25kHz : roundedTo125Hz));
                    dataGridView1.CurrentCell.Value = compareRoundResult.ToString("f5");

                    int startPos = getChannelInfoStartPos();

                    // Example: "433.01250" gives freqHz 433012500, whose 10 Hz digits 43301250
                    // become bytes 50 12 30 43 at offsets 4-7.
                    uint freqHz = (uint)Math.Round(Convert.ToDouble(dataGridView1.CurrentCell.Value) * 1000000);
                    Debug.WriteLine(freqHz);

                    programData[startPos + 4] = (byte)((freqHz / 100 % 10) << 4 | (freqHz / 10 % 10));
                    programData[startPos + 5] = (byte)((freqHz / 10000 % 10) << 4 | (freqHz / 1000 % 10));
                    programData[startPos + 6] = (byte)((freqHz / 1000000 % 10) << 4 | (freqHz / 100000 % 10));
                    programData[startPos + 7] = (byte)((freqHz / 100000000) << 4 | (freqHz / 10000000 % 10));
                }
                else
                {
                    if (isFreqValid((sender as TextBox).Text) == false)
                    {
                        (sender as TextBox).Text = "";
                        return;
                    }
                }
            }
        }

        private void tbTransmitFreqPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same caret handling as the receive-frequency box.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = tbTransmitFreq.SelectionStart;
                if (pos < tbTransmitFreq.TextLength)
                {
                    pos++;
                    tbTransmitFreq.SelectionStart = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = tbTransmitFreq.SelectionStart;
                if (pos > 0)
                {
                    pos--;
                    tbTransmitFreq.SelectionStart = pos;
                }
            }
        }

        private void cbReceiveSubaudioLeave(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }
            // Nothing is committed when the grid has already moved to the channel-number cell of
            // this row.
            if (dataGridView1.CurrentCell == dataGridView1.Rows[rowIndex].Cells[0])
            {
                return;
            }
            int startPos = getChannelInfoStartPos();
            // Empty text means no tone, so bytes 8-9 become 0xFF. Text that matches none of the
            // branches changes neither the cell nor the record.
            if ((sender as ComboBox).Text == "")
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                // Every receive-tone branch also copies its cell text to column 4 and its bytes to
                // 10-11, so choosing a receive tone sets the transmit tone to the same value. The
                // transmit handlers change only their own pair.
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;
                programData[startPos + 8] = 0xff;
                programData[startPos + 9] = 0xff;

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (isCTCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = Convert.ToDouble((sender as ComboBox).Text).ToString("f1");
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;

                int subAudioW;
                int w4, w3, w2, w1;
                // The tone times ten goes into four BCD digits, with the low pair in byte 8. For
                // example, 123.0 gives 1230, so byte 8 is 0x30 and byte 9 is 0x12; 88.5 gives 885,
                // so the bytes are 0x85 and 0x08.
                subAudioW = (int)(Convert.ToDouble((sender as ComboBox).Text) * 10);
                w4 = subAudioW / 1000;
                w3 = (subAudioW % 1000) / 100;
                w2 = (subAudioW % 100) / 10;
                w1 = subAudioW % 10;
                programData[startPos + 8] = (byte)(w1 | w2 << 4);
                programData[startPos + 9] = (byte)(w3 | w4 << 4);

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (isCDCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = (sender as ComboBox).Text.ToUpper();
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;

                // The second and third digits of the code go into byte 8 and the first into byte
                // 9's low nibble, and the suffix then adds 0x80 for N or 0xC0 for I. For example,
                // "D023N" gives 0x23, 0x80 and "D754I" gives 0x54, 0xC7.
                programData[startPos + 8] = (byte)(((sender as ComboBox).Text[3] - '0') | ((sender as ComboBox).Text[2] - '0') << 4);
                programData[startPos + 9] = (byte)((sender as ComboBox).Text[1] - '0');
                if (((sender as ComboBox).Text[4] == 'n') || ((sender as ComboBox).Text[4] == 'N'))
                {
                    programData[startPos + 9] |= 0x80;  //负
                }
                else if (((sender as ComboBox).Text[4] == 'i') || ((sender as ComboBox).Text[4] == 'I'))
                {
                    programData[startPos + 9] |= 0xC0;  //正
                }

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (((sender as ComboBox).Text == "无") || ((sender as ComboBox).Text == "Нет"))
            {
                // The no-tone item of either language lands here, and the cell is rewritten in the
                // current language's text.
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;
                programData[startPos + 8] = 0xff;
                programData[startPos + 9] = 0xff;

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            Debug.WriteLine(cbTransmitSubaudio.SelectedItem);
        }

        private void cbReceiveSubaudioSelectedIndexChanged(object sender, EventArgs e)
        {
            // The same encoding as cbReceiveSubaudioLeave, run when an item is picked from the
            // list. Unlike Leave, it does not test for the channel-number cell.
            if (bindDataFlg == true)
            {
                return;
            }
            int startPos = getChannelInfoStartPos();
            if ((sender as ComboBox).Text == "")
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;
                programData[startPos + 8] = 0xff;
                programData[startPos + 9] = 0xff;

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (isCTCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = Convert.ToDouble((sender as ComboBox).Text).ToString("f1");
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;

                int subAudioW;
                int w4, w3, w2, w1;
                subAudioW = (int)(Convert.ToDouble((sender as ComboBox).Text) * 10);
                w4 = subAudioW / 1000;
                w3 = (subAudioW % 1000) / 100;
                w2 = (subAudioW % 100) / 10;
                w1 = subAudioW % 10;
                programData[startPos + 8] = (byte)(w1 | w2 << 4);
                programData[startPos + 9] = (byte)(w3 | w4 << 4);

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (isCDCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = (sender as ComboBox).Text.ToUpper();
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;

                programData[startPos + 8] = (byte)(((sender as ComboBox).Text[3] - '0') | ((sender as ComboBox).Text[2] - '0') << 4);
                programData[startPos + 9] = (byte)((sender as ComboBox).Text[1] - '0');
                if (((sender as ComboBox).Text[4] == 'n') || ((sender as ComboBox).Text[4] == 'N'))
                {
                    programData[startPos + 9] |= 0x80;  //负
                }
                else if (((sender as ComboBox).Text[4] == 'i') || ((sender as ComboBox).Text[4] == 'I'))
                {
                    programData[startPos + 9] |= 0xC0;  //正
                }

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }
            else if (((sender as ComboBox).Text == "无") || ((sender as ComboBox).Text == "Нет"))
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                dataGridView1.Rows[rowIndex].Cells[4].Value = dataGridView1.CurrentCell.Value;
                programData[startPos + 8] = 0xff;
                programData[startPos + 9] = 0xff;

                programData[startPos + 10] = programData[startPos + 8];
                programData[startPos + 11] = programData[startPos + 9];
            }

            Debug.WriteLine(cbTransmitSubaudio.SelectedItem);
        }

        private void cbReceiveSubaudioPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Arrow keys step the selected item by one and stop at the first and last. Each step
            // raises SelectedIndexChanged, which commits the new tone at once.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbReceiveSubaudio.SelectedIndex;
                if (pos < (cbReceiveSubaudio.Items.Count - 1))
                {
                    pos++;
                    cbReceiveSubaudio.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbReceiveSubaudio.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbReceiveSubaudio.SelectedIndex = pos;
                }
            }
        }

        private void cbTransmitSubaudioLeave(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }
            if (dataGridView1.CurrentCell == dataGridView1.Rows[rowIndex].Cells[0])
            {
                return;
            }
            // Same text rules as the receive handler, but only this cell and bytes 10-11 are
            // written; the receive tone is left unchanged.
            int startPos = getChannelInfoStartPos();
            if ((sender as ComboBox).Text == "")
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                programData[startPos + 10] = 0xff;
                programData[startPos + 11] = 0xff;
            }
            else if (isCTCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = Convert.ToDouble((sender as ComboBox).Text).ToString("f1");

                int subAudioW;
                int w4, w3, w2, w1;
                subAudioW = (int)(Convert.ToDouble((sender as ComboBox).Text) * 10);
                w4 = subAudioW / 1000;
                w3 = (subAudioW % 1000) / 100;
                w2 = (subAudioW % 100) / 10;
                w1 = subAudioW % 10;
                programData[startPos + 10] = (byte)(w1 | w2 << 4);
                programData[startPos + 11] = (byte)(w3 | w4 << 4);
            }
            else if (isCDCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = (sender as ComboBox).Text.ToUpper();
                // For example, "D023I" gives byte 10 = 0x23 and byte 11 = 0xC0.
                programData[startPos + 10] = (byte)(((sender as ComboBox).Text[3] - '0') | ((sender as ComboBox).Text[2] - '0') << 4);
                programData[startPos + 11] = (byte)((sender as ComboBox).Text[1] - '0');
                if (((sender as ComboBox).Text[4] == 'n') || ((sender as ComboBox).Text[4] == 'N'))
                {
                    programData[startPos + 11] |= 0x80;  //负
                }
                else if (((sender as ComboBox).Text[4] == 'i') || ((sender as ComboBox).Text[4] == 'I'))
                {
                    programData[startPos + 11] |= 0xC0;  //正
                }
            }
            else if (((sender as ComboBox).Text == "无") || ((sender as ComboBox).Text == "Нет"))
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                programData[startPos + 10] = 0xff;
                programData[startPos + 11] = 0xff;
            }
            Debug.WriteLine(cbTransmitSubaudio.SelectedItem);
        }

        private void cbTransmitSubaudioSelectedIndexChanged(object sender, EventArgs e)
        {
            // The list-pick counterpart of cbTransmitSubaudioLeave, with the same encoding into
            // bytes 10-11.
            if (bindDataFlg == true)
            {
                return;
            }
            int startPos = getChannelInfoStartPos();
            if ((sender as ComboBox).Text == "")
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                programData[startPos + 10] = 0xff;
                programData[startPos + 11] = 0xff;
            }
            else if (isCTCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = Convert.ToDouble((sender as ComboBox).Text).ToString("f1");

                int subAudioW;
                int w4, w3, w2, w1;
                subAudioW = (int)(Convert.ToDouble((sender as ComboBox).Text) * 10);
                w4 = subAudioW / 1000;
                w3 = (subAudioW % 1000) / 100;
                w2 = (subAudioW % 100) / 10;
                w1 = subAudioW % 10;
                programData[startPos + 10] = (byte)(w1 | w2 << 4);
                programData[startPos + 11] = (byte)(w3 | w4 << 4);
            }
            else if (isCDCSS((sender as ComboBox).Text))
            {
                dataGridView1.CurrentCell.Value = (sender as ComboBox).Text.ToUpper();
                programData[startPos + 10] = (byte)(((sender as ComboBox).Text[3] - '0') | ((sender as ComboBox).Text[2] - '0') << 4);
                programData[startPos + 11] = (byte)((sender as ComboBox).Text[1] - '0');
                if (((sender as ComboBox).Text[4] == 'n') || ((sender as ComboBox).Text[4] == 'N'))
                {
                    programData[startPos + 11] |= 0x80;  //负
                }
                else if (((sender as ComboBox).Text[4] == 'i') || ((sender as ComboBox).Text[4] == 'I'))
                {
                    programData[startPos + 11] |= 0xC0;  //正
                }
            }
            else if (((sender as ComboBox).Text == "无") || ((sender as ComboBox).Text == "Нет"))
            {
                if (isEnglish)
                {
                    dataGridView1.CurrentCell.Value = "Нет";
                }
                else
                {
                    dataGridView1.CurrentCell.Value = "无";
                }
                programData[startPos + 10] = 0xff;
                programData[startPos + 11] = 0xff;
            }
            Debug.WriteLine(cbTransmitSubaudio.SelectedItem);
        }

        private void cbTransmitSubaudioPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same stepping as the receive tone list.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbTransmitSubaudio.SelectedIndex;
                if (pos < (cbTransmitSubaudio.Items.Count - 1))
                {
                    pos++;
                    cbTransmitSubaudio.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbTransmitSubaudio.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbTransmitSubaudio.SelectedIndex = pos;
                }
            }
        }

        private void cbTxPowerSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }

            int startPos = getChannelInfoStartPos();
            // The cell takes the item text, so it stays a valid item of column 5.
            dataGridView1.CurrentCell.Value = (sender as ComboBox).Text;
            // Clears bit 3, then ORs in the item index shifted there: index 1 sets 0x08 and index
            // 0 leaves it clear. The other bits of byte 12 are kept.
            programData[startPos + 12] &= 0xf7;  //bit3
            programData[startPos + 12] |= (byte)((sender as ComboBox).SelectedIndex << 3);
        }

        private void cbTxPowerPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos; 
            // Stepping the index raises cbTxPowerSelectedIndexChanged, which stores the bit.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbTxPower.SelectedIndex;
                if (pos < (cbTxPower.Items.Count - 1))
                {
                    pos++;
                    cbTxPower.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbTxPower.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbTxPower.SelectedIndex = pos;
                }
            }
        }

        private void cbBCLSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }

            int startPos = getChannelInfoStartPos();
            dataGridView1.CurrentCell.Value = (sender as ComboBox).Text;
            // Bits 0-1 hold the index directly, so the three items store 0, 1 or 2; the other bits
            // are kept.
            programData[startPos + 12] &= 0xfc;  //bit1 bit0
            programData[startPos + 12] |= (byte)((sender as ComboBox).SelectedIndex);
        }

        private void cbBCLPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same one-step stepping; each change commits through cbBCLSelectedIndexChanged.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbBCL.SelectedIndex;
                if (pos < (cbBCL.Items.Count - 1))
                {
                    pos++;
                    cbBCL.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbBCL.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbBCL.SelectedIndex = pos;
                }
            }
        }

        private void cbBandwidthSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }

            int startPos = getChannelInfoStartPos();
            dataGridView1.CurrentCell.Value = (sender as ComboBox).Text;
            // Bit 2 holds the index: index 1 sets 0x04.
            programData[startPos + 12] &= 0xfb;  //bit2
            programData[startPos + 12] |= (byte)((sender as ComboBox).SelectedIndex << 2);
        }

        private void cbBandwidthPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same one-step stepping; each change commits through cbBandwidthSelectedIndexChanged.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbBandwidth.SelectedIndex;
                if (pos < (cbBandwidth.Items.Count - 1))
                {
                    pos++;
                    cbBandwidth.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbBandwidth.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbBandwidth.SelectedIndex = pos;
                }
            }
        }

        private void cbScanSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }

            int startPos = getChannelInfoStartPos();
            dataGridView1.CurrentCell.Value = (sender as ComboBox).Text;
            // Bit 4 holds the index: index 1 sets 0x10, the value a new channel gets.
            programData[startPos + 12] &= 0xef;  //bit4
            programData[startPos + 12] |= (byte)((sender as ComboBox).SelectedIndex << 4);
        }

        private void cbScanPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same one-step stepping; each change commits through cbScanSelectedIndexChanged.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbScan.SelectedIndex;
                if (pos < (cbScan.Items.Count - 1))
                {
                    pos++;
                    cbScan.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbScan.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbScan.SelectedIndex = pos;
                }
            }
        }

        private void cbSpecialEncodeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindDataFlg == true)
            {
                return;
            }

            int startPos = getChannelInfoStartPos();
            dataGridView1.CurrentCell.Value = (sender as ComboBox).Text;
            // The mask 0xDF clears bit 5, and index 1 then sets 0x20.
            programData[startPos + 12] &= 0xdf;
            programData[startPos + 12] |= (byte)((sender as ComboBox).SelectedIndex << 5);
        }

        private void cbSpecialEncodePreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int pos;
            // Same one-step stepping; each change commits through
            // cbSpecialEncodeSelectedIndexChanged.
            if ((e.KeyData == Keys.Down) || (e.KeyData == Keys.Right))
            {
                pos = cbSpecialEncode.SelectedIndex;
                if (pos < (cbSpecialEncode.Items.Count - 1))
                {
                    pos++;
                    cbSpecialEncode.SelectedIndex = pos;
                }
            }
            else if ((e.KeyData == Keys.Up) || (e.KeyData == Keys.Left))
            {
                pos = cbSpecialEncode.SelectedIndex;
                if (pos > 0)
                {
                    pos--;
                    cbSpecialEncode.SelectedIndex = pos;
                }
            }
        }

        int getSubaudioType(int data)
        {
    	    if(data == 0xFFFF)
    		    return 0;
    	    if((data&0xC000) == 0xC000)
    		    return 3;
    	    if((data&0x8000) == 0x8000)
    		    return 2;
    	    return 1;
        }

        public void programDataDefault()
        {
            // Writes only the offsets named below. Every other byte, such as header bytes 11-15
            // and the unnamed debug-area bytes, keeps whatever the array already holds: zero after
            // construction, or the loaded file's bytes when New follows Open.
            int i = 0 ;
            programData[debugDataStartPos + 20] = 3;//DC version

            programData[0] = 59;  //sQ
            programData[1] = 38;  //sRssi
            programData[2] = 65;  //tail time
            programData[3] = 18;  //tot
            programData[4] = 1;   //vox level
            programData[5] = 44;   //audio
            programData[6] = 0;   //85 is password  -1 cancel password
            programData[7] = 2;   //mic
            programData[8] = 0;   //back note
            programData[9] = 3;   //prompt screen tone
            programData[10] = 1;   //compand uint7 enable no sense    lsb 3 bit is TXE DIS   

            // Every channel record goes to 0xFF, so a fresh image has no programmed channel.
            for (i = 0; i < totalChannel; i++)
            {
                int startPos = 16 + i*16;
                clearChannelInfo(startPos);
            }

            //DTMF
            programData[debugDataStartPos + 16] = 0x90;  //激活时间  MSB1用户自定义DTMF  bit1 -bit3
            programData[debugDataStartPos + 17] = 0x1;   //冷却时间
            programData[debugDataStartPos + 18] = 0xe0;//夹带音  bit7  1：preempt DTMF disable    bit5   1：DTMF transmitting disable
            programData[debugDataStartPos + 19] = 0x1;    //监控属性

            // 0xFF at +32 to +37 is the empty value that setPasswordBytes also writes for an empty
            // password box.
            for (i = 0; i < changePwd.Length; i++)
            {
                programData[debugDataStartPos + 32 + i] = 255;        //set not write DTMF ID 
            }
            //预设密码
            for (i = 0; i < changePwd.Length; i++)
            {
                // +48 to +53 take the six superPassword bytes.
                programData[debugDataStartPos + 48 + i] = superPassword[i];
            }
            // Two 13-byte fields, at +64 and +80, are filled with spaces.
            for (i = 0; i < 13; i++)//13  ASCII space
            {
                programData[debugDataStartPos + 64 + i] = 0x20; //ASCII space
            }

            for (i = 0; i < 13; i++)//13  ASCII space
            {
                programData[debugDataStartPos + 80 + i] = 0x20; //ASCII space
            }
            programData[debugDataStartPos + 96] = 0x80;
         
            {
                programData[addrMIC] = 8;
                int v = 48;
                // v is split little-endian over two bytes, so 48 becomes 0x30 followed by 0x00.
                programData[addrMIC + 1] = (byte)((v) & 0xff);
                programData[addrMIC + 2] = (byte)(v >> 8);
                programData[addrMIC + 3] = 0x0f;
                programData[addrMIC + 4] = 0x0f;
                programData[addrMIC + 5] = 0x0a;
                programData[addrMIC + 6] = 0x10;	//0dBm
            }
        }
    }
}
