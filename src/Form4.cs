/*
 * Writes the parent form's programming data to a radio over the parent form's serial port when the
 * Write button is clicked. button1_Click reopens the port with the parent's settings, drains stale
 * input, and then runs writeHandle on the UI thread. writeHandle is a state machine that goes
 * through a handshake, a model check, a password check, chunked data writes and a final
 * progress-fill phase. Each exchange sends bytes and then collects the reply with sp_DataReceive,
 * which appends at receiveLen, so callers reset receiveLen before each exchange. The state, reply
 * length and handshake counter are static and persist across instances of the form, and each
 * ending path leaves state at 0 so the next click starts with the handshake.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Security.Cryptography;

namespace DALVARIO
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Source of everything the write uses: the serial port, port settings, program data,
        /// password bytes and the language flag.
        /// </summary>
        Form1 parentForm;
        /// <summary>
        /// Shared reply buffer. sp_DataReceive fills it from index receiveLen onward, and the state
        /// machine inspects it after each exchange.
        /// </summary>
        private byte[] receivedData = new byte[50];
        /// <summary>
        /// Count of reply bytes in receivedData. It is static, so its value carries over to the
        /// next form instance unless a path resets it.
        /// </summary>
        private static int receiveLen = 0;
        /// <summary>
        /// Current step of writeHandle: 0 handshake, 1 model check, 2 password check, 3 data write,
        /// 4 finish.
        /// </summary>
        private static int state = 0;
        /// <summary>
        /// Number of handshake attempts so far. It is compared against 3 in state 0 and reset on
        /// success, on giving up, and when a send throws.
        /// </summary>
        private static int handshakeTimes = 0;

        public Form4(Form1 parentForm)
        {
            InitializeComponent();
            this.parentForm = parentForm;
        }

        /// <summary>
        /// Validates the data, reopens the port, and runs the whole write synchronously, so the
        /// form does not respond until writeHandle returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Refuses to write when the parent form has flagged its data as invalid. The port is
            // not touched in that case.
            if (parentForm.dataErrorFlag)
            {
                if (parentForm.isEnglish)
                {
                    MessageBox.Show("Ошибка данных!", "Ошибка");
                }
                else
                {
                    MessageBox.Show("数据错误！", "提示");
                }
                return;
            }
            try
            {
                // The port is closed first so the new name and baud rate take effect on a fresh
                // open.
                if (parentForm.sp.IsOpen)
                {
                    parentForm.sp.Close();
                }
                parentForm.sp.PortName = parentForm.selSerialName;
                parentForm.sp.BaudRate = parentForm.baudRate;
                parentForm.sp.StopBits = StopBits.One;
                parentForm.sp.Parity=  Parity.None;
                // Raises DTR before opening. The existing comment says this powers the serial
                // link.
                parentForm.sp.DtrEnable = true;   //串口通电
                parentForm.sp.Open();
            }
            catch (Exception)
            {
                if (parentForm.isEnglish)
                {
                    MessageBox.Show("Не удалось открыть последовательный порт!", "Ошибка");
                }
                else
                {
                    MessageBox.Show("打开串口失败！", "错误提示");
                }
                return;
            }
            
            // Both buttons stay disabled for the blocking write, so a second write or a cancel
            // cannot start mid-session.
            button1.Enabled = false;
            button2.Enabled = false;
            // Discards any bytes left in the input buffer from before, so the first reply read
            // belongs to the handshake.
            sp_DataReceiveClear();
            try
            {
                writeHandle();
            }
            catch (Exception)
            {
                // A send that fails mid-session, as when the cable is pulled, ends the session
                // like a lost reply: the next write starts again with the handshake.
                state = 0;
                receiveLen = 0;
                handshakeTimes = 0;
                progressBar1.Value = 0;
                try
                {
                    parentForm.sp.Close();
                }
                catch (Exception)
                {
                }
                if (parentForm.isEnglish)
                {
                    MessageBox.Show("Соединение прервано!", "Ошибка");
                }
                else
                {
                    MessageBox.Show("连接中断！", "错误提示");
                }
            }
            // Lets queued window messages be handled before the buttons are enabled again.
            Application.DoEvents();
            button1.Enabled = true;
            button2.Enabled = true;
        }

        /// <summary>
        /// Copies dataLen bytes from srcBuf[srcBufStartPos..] to dstBuf[dstBufStartPos..]. There
        /// are no bounds checks beyond the array's own, so an out-of-range copy throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void sp_DataAppend(byte[] dstBuf, int dstBufStartPos, byte[] srcBuf, int srcBufStartPos, int dataLen)
        {
            for (int i = 0; i < dataLen;i++ )
            {
                dstBuf[i + dstBufStartPos] = srcBuf[i + srcBufStartPos];
            }
        }

        /// <summary>
        /// Compares reply bytes with the character codes of a string, for example the byte 0x41
        /// against "A". It returns true when dataLen is 0.
        /// </summary>
        private bool sp_IsEqual(byte[] readData, string stringBuf, int startPos, int dataLen)
        {
            for (int i = 0; i < dataLen; i++)
            {
                if (readData[i+startPos] != stringBuf[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Byte-by-byte comparison of two array ranges of equal length. The first mismatch returns
        /// false.
        /// </summary>
        private bool sp_IsEqual(byte[] dstBuf, int dstStartPos, byte[] srcBuf, int srcStartPos, int dataLen)
        {
            for (int i = 0; i < dataLen; i++)
            {
                if (dstBuf[i + dstStartPos] != srcBuf[i + srcStartPos])
                {
                    return false;
                }
            }
            return true;
        }

        private void sp_SendByte(byte data)
        {
            parentForm.sp.Write(new byte[] { data }, 0, 1);
        }

        private void sp_SendData(byte[] data, int dataLen)
        {
            parentForm.sp.Write(data, 0, dataLen);
        }

        /// <summary>
        /// Reads and discards whatever arrives, using a 50 ms per-byte timeout until a gap occurs.
        /// It always ends with receiveLen at 0, whether the drain stops on the timeout or on
        /// another read error.
        /// </summary>
        private void sp_DataReceiveClear()
        {
            if (parentForm.sp.IsOpen)
            {
                try
                {
                    parentForm.sp.ReadTimeout = 50;
                    while (true)
                    {
                        try
                        {
                            receivedData[receiveLen] = (byte)parentForm.sp.ReadByte();
                        }
                        catch (TimeoutException)
                        {
                            receiveLen = 0;
                            break;
                        }
                        receiveLen++;
                    }
                }
                catch (Exception)
                {
                    receiveLen = 0;
                }
            }
        }

        /// <summary>
        /// Reads one reply into receivedData at receiveLen. The first byte may take up to 1000 ms,
        /// then each further byte must follow within 50 ms. A 50 ms silence marks the end of the
        /// reply, so a reply of N bytes leaves receiveLen increased by N.
        /// </summary>
        private void sp_DataReceive()
        {
            if (parentForm.sp.IsOpen)
            {
                try
                {
                    parentForm.sp.ReadTimeout = 1000;
                    while (true)
                    {
                        try
                        {
                            receivedData[receiveLen] = (byte)parentForm.sp.ReadByte();
                            // Shortens the timeout once the first byte is in, so the loop waits
                            // only briefly for the rest of the reply.
                            parentForm.sp.ReadTimeout = 50;
                        }
                        catch (TimeoutException)
                        {
                            break;
                        }
                        receiveLen++;
                    }
                }
                catch (Exception ex)
                {
                    if (parentForm.isEnglish)
                    {
                        MessageBox.Show(ex.Message, "Ошибка");
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "错误提示");
                    }
                    // On a non-timeout read error the message is shown and the bar is cleared. The
                    // caller then sees whatever partial reply is in the buffer and treats it as a
                    // failed exchange.
                    progressBar1.Value = 0;
                }
            }
        }

        /// <summary>
        /// Sums the bytes in byte arithmetic, so the total wraps modulo 256. For example, 0xF0 +
        /// 0x20 gives 0x10.
        /// </summary>
        private byte getCheckSum(byte[] data, int dataStartPos, int dataLen)
        {
            byte sum = 0;
            for (int i = 0; i < dataLen;i++ )
            {
                sum += data[i + dataStartPos];
            }
            return sum;
        }


        /// <summary>
        /// Drives the whole write session. It loops on the static state until a success or failure
        /// path returns, advancing the progress bar one Step per completed phase and per data
        /// chunk.
        /// </summary>
        private void writeHandle()
        {
            byte[] sendBuf = new byte[50];
            int writeStartPos = 0;
            // Counts down from the parent's programDataSize as chunks are sent. State 3 ends when
            // it reaches 0.
            int writeLeftLen = parentForm.programDataSize;
            int writeLen = 0;
            byte[] rdmBytes = new byte[1];
            using (RNGCryptoServiceProvider rdm = new RNGCryptoServiceProvider())
            {
                rdm.GetBytes(rdmBytes);
            }
            // One random byte per session seeds the model check and masks the password. The % 0xFF
            // keeps it in 0..254, with 255 mapping to 0.
            int randomNum = rdmBytes[0] % 0xFF;

            while (true)
            {
                switch (state)
                {
                    case 0://握手
                        receiveLen = 0;
                        sp_SendData(parentForm.HandshakeData, parentForm.HandshakeData.Length);
                        sp_DataReceive();
                        handshakeTimes++;
                        // Success needs exactly one reply byte equal to "A". Extra or missing
                        // bytes count as a failed attempt.
                        if (sp_IsEqual(receivedData, "A", 0, 1) && (receiveLen == 1))
                        {
                            state = 1;
                            receiveLen = 0;
                            handshakeTimes = 0;
                            writeStartPos = 0;
                            progressBar1.Value += progressBar1.Step;
                        }
                        else if (handshakeTimes == 3)
                        {
                            handshakeTimes = 0;
                            if (parentForm.isEnglish)
                            {
                                MessageBox.Show("Не удалось считать!", "Ошибка");
                            }
                            else
                            {
                                MessageBox.Show("握手失败！", "错误提示");
                            }
                            progressBar1.Value = 0;
                            try
                            {
                                parentForm.sp.Close();
                            }
                            catch (Exception)
                            {
                            }
                            return;
                        }
                        break;
                    case 1://机型验证
                        // Sends command byte 0x4D followed by the session's random byte.
                        sp_SendByte(0x4D);
                        sp_SendByte((byte)randomNum);
                        sp_DataReceive();
                        byte[] devNameByte = new byte[4] { 0x44, 0x43, 0x52, 0x49 };//DCRI
                        // The reply must be 16 bytes and start with DCRI. Byte 14 must match the
                        // program data at debugDataStartPos + 20, and byte 15 must be the bitwise
                        // complement of the random byte; for example, random 0x35 expects 0xCA.
                        // Any mismatch aborts the session.
                        if ((receiveLen != 16) || !sp_IsEqual(receivedData, 0, devNameByte, 0, devNameByte.Length) || (receivedData[14] != parentForm.programData[parentForm.debugDataStartPos + 20]) || (receivedData[15] != (byte)~randomNum))   //没通信上
                        {
                            state = 0;
                            receiveLen = 0;
                            if (parentForm.isEnglish)
                            {
                                MessageBox.Show("Модель неверна!", "Ошибка");
                            }
                            else
                            {
                                MessageBox.Show("机型验证失败！", "错误提示");
                            }
                            progressBar1.Value = 0;
                            try
                            {
                                parentForm.sp.Close();
                            }
                            catch (Exception)
                            {
                                if (parentForm.isEnglish)
                                {
                                    MessageBox.Show("Последовательный порт не обнаружен!", "Ошибка");
                                }
                                else
                                {
                                    MessageBox.Show("检测不到串口！", "错误提示");
                                }
                            }
                            return;
                        }
                        state = 2;
                        receiveLen = 0;
                        progressBar1.Value += progressBar1.Step;
                        break;
                    case 2://频密验证
                        // Only the first six bytes of changeByte are sent, so changePwd must be at
                        // least six bytes long.
                        byte[] changeByte = new byte[parentForm.changePwd.Length];
                        sp_DataAppend(changeByte, 0, parentForm.programData, parentForm.debugDataStartPos + 32, changeByte.Length);//将编程数据中的改频密串取出来
                        sp_SendByte(0x43);
                        // Because << binds tighter than ^, each byte is XORed with the random
                        // value shifted left by 1 to 6, then truncated to a byte. For example,
                        // with random 0x35 the first mask is 0x6A.
                        sp_SendByte((byte)(changeByte[0] ^ randomNum << 1));
                        sp_SendByte((byte)(changeByte[1] ^ randomNum << 2));
                        sp_SendByte((byte)(changeByte[2] ^ randomNum << 3));
                        sp_SendByte((byte)(changeByte[3] ^ randomNum << 4));
                        sp_SendByte((byte)(changeByte[4] ^ randomNum << 5));
                        sp_SendByte((byte)(changeByte[5] ^ randomNum << 6));
                        
                        sp_DataReceive();
                        // A single "A" means the radio accepted the password. Anything else closes
                        // the port and ends the session with a password error.
                        if (sp_IsEqual(receivedData, "A", 0, 1) && (receiveLen == 1))
                        {
                            state = 3;
                            receiveLen = 0;
                            progressBar1.Value += progressBar1.Step;
                        }
                        else
                        {
                            state = 0;
                            receiveLen = 0;
                            if (parentForm.isEnglish)
                            {
                                MessageBox.Show("Ошибка пароля!", "Ошибка");
                            }
                            else
                            {
                                MessageBox.Show("读写频密码错误！", "错误提示");
                            }
                            progressBar1.Value = 0;
                            try
                            {
                                parentForm.sp.Close();
                            }
                            catch (Exception)
                            {
                                if (parentForm.isEnglish)
                                {
                                    MessageBox.Show("Последовательный порт не обнаружен!", "Ошибка");
                                }
                                else
                                {
                                    MessageBox.Show("检测不到串口！", "错误提示");
                                }
                            }
                            return;
                        }
                        break;
                    case 3://写数据
                        // Builds a frame of command 0x57, address low byte, address high byte,
                        // length, up to 16 data bytes and a checksum over the data only. For
                        // example, 40 bytes go out as chunks of 16, 16 and 8 at addresses 0, 16
                        // and 32.
                        sendBuf[0] = 0x57;
                        if (writeLeftLen > 16)
                        {
                            writeLen = 16;
                        }
                        else
                        {
                            writeLen = writeLeftLen;
                        }
                        sendBuf[1] = (byte)(writeStartPos & 0xFF);
                        sendBuf[2] = (byte)(writeStartPos >> 8);
                        sendBuf[3] = (byte)(writeLen);
                        sp_DataAppend(sendBuf, 4, parentForm.programData, writeStartPos, writeLen);
                        // The checksum sits right after the data, so the frame length is writeLen
                        // + 5.
                        sendBuf[writeLen+4] = getCheckSum(sendBuf, 4, writeLen);
                        sp_SendData(sendBuf,writeLen+5);
                        // The bar and the position advance before the reply is read. A rejected
                        // chunk still ends the session, because the else branch closes the port.
                        progressBar1.Value += progressBar1.Step;
                        writeStartPos += writeLen;
                        writeLeftLen -= writeLen;
                        sp_DataReceive();
                        if (sp_IsEqual(receivedData, "A", 0, 1) && (receiveLen == 1))
                        {
                            receiveLen = 0;
                            // After the last chunk is acknowledged, the session either sends new
                            // password bytes (0x53 plus changePwd, expecting "A") or goes straight
                            // to the closing command.
                            if (writeLeftLen == 0)
                            {
                                if (parentForm.isChangePwd)
                                {
                                    sp_SendByte(0x53);
                                    sp_SendData(parentForm.changePwd, parentForm.changePwd.Length);
                                    sp_DataReceive();
                                    if (sp_IsEqual(receivedData, "A", 0, 1) && (receiveLen == 1))
                                    {
                                        receiveLen = 0;
                                        // The closing command 0x45 must be answered by a single
                                        // "E". On this password-change path, success ends
                                        // immediately without the state-4 fill.
                                        sp_SendByte(0x45);
                                        sp_DataReceive();
                                        if (sp_IsEqual(receivedData, "E", 0, 1) && (receiveLen == 1))
                                        {
                                            state = 0;
                                            progressBar1.Value = 0;
                                            try
                                            {
                                                parentForm.sp.Close();
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            if (parentForm.isEnglish)
                                            {
                                                MessageBox.Show("Запись завершена!", "Уведомление");
                                            }
                                            else
                                            {
                                                MessageBox.Show("写入成功！", "提示");
                                            }
                                            this.Close();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    sp_SendByte(0x45);
                                    sp_DataReceive();
                                    if (sp_IsEqual(receivedData, "E", 0, 1) && (receiveLen ==1))
                                    {
                                        state = 4;
                                        receiveLen = 0;
                                        // This break leaves only the switch, so the while loop
                                        // continues into state 4.
                                        break;
                                    }
                                }
                                // Reached when the password or closing reply is wrong. The session
                                // ends as a lost connection.
                                try
                                {
                                    parentForm.sp.Close();
                                }
                                catch (Exception)
                                {
                                }
                                state = 0;
                                receiveLen = 0;
                                progressBar1.Value = 0;
                                if (parentForm.isEnglish)
                                {
                                    MessageBox.Show("Соединение прервано!", "Ошибка");
                                }
                                else
                                {
                                    MessageBox.Show("连接中断！", "错误提示");
                                }
                                return;
                            }
                        }
                        else
                        {
                            state = 0;
                            receiveLen = 0;
                            progressBar1.Value = 0;
                            if (parentForm.isEnglish)
                            {
                                MessageBox.Show("Соединение прервано!", "Ошибка");
                            }
                            else
                            {
                                MessageBox.Show("连接中断！", "错误提示");
                            }
                            try
                            {
                                parentForm.sp.Close();
                            }
                            catch (Exception)
                            {
                            }
                            return;
                        }
                        break;
                    case 4:
                        // Fills the bar one Step every 100 ms until it equals Maximum, then
                        // reports success and closes the form.
                        progressBar1.Value += progressBar1.Step;
                        Thread.Sleep(100);
                        if (progressBar1.Value == progressBar1.Maximum)
                        {
                            state = 0;
                            try
                            {
                                parentForm.sp.Close();
                            }
                            catch (Exception)
                            {
                            }
                            if (parentForm.isEnglish)
                            {
                                MessageBox.Show("Запись завершена!", "Уведомление");
                            }
                            else
                            {
                                MessageBox.Show("写入成功！", "提示");
                            }
                            this.Close();
                            return;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Cancel closes the port if it is open and then closes the dialog. This only runs when the
        /// buttons are enabled, which is never during a write.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (parentForm.sp.IsOpen)
            {
                parentForm.sp.Close();
            }
            this.Close();
        }

        /// <summary>
        /// Localizes the captions from the parent's language flag.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {
            if (parentForm.isEnglish)
            {
                this.Text = "Записать";
                button1.Text = "Записать";
                button2.Text = "Отмена";
            }
            else
            {
                this.Text = "写入信息到对讲机";
                button1.Text = "写频";
                button2.Text = "取消";
            }
            // Replaces the designer's maximum of 88 with 105. State 4 counts up to this value
            // before reporting success.
            progressBar1.Maximum = 105;
        }

    }



}
