/*
 * Switches the form's captions between two fixed caption sets, shows a raw memory image held in
 * programData in the form's combo boxes and channel grid, and reads or writes keys in the
 * executable's appSettings file. setEnglishText and setChineseText overwrite texts by position,
 * run the same grid binding sequence and renumber the channel column. displaySet then writes
 * values into those rows and columns, so the grid must already hold totalChannel rows before any
 * of them run. displaySet picks its in-cell wording from isEnglish, not from whichever caption
 * method ran last. GetAppConfig and UpdateAppConfig switch the config file's attributes between
 * Normal and ReadOnly|Hidden around each access.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;

using System.Management;
using Microsoft.Win32;


using System.Configuration;
 

namespace DALVARIO
{
    public partial class Form1 : System.Windows.Forms.Form
    {
    //------------设置中英文切换---------------------

        public void setEnglishText()
        {
            // Relabels the form with a mix of Russian and English captions. Every menu, toolbar
            // item, combo entry and grid column is addressed by index, so each string only lands
            // on the right control while the designer keeps that order. The status text is rebuilt
            // from selSerialName, so it shows the port selected at the moment of the call.
            toolStripStatusLabel1.Text = "Порт: :" + selSerialName;

            this.Text = "CYVEBEX DRS-200";

            // The menu must have at least five top-level items; a missing index makes the indexer
            // throw ArgumentOutOfRangeException, and this method does not catch it.
            menuStrip1.Items[0].Text = "Файл";
            menuStrip1.Items[1].Text = "Программа";
            menuStrip1.Items[2].Text = "Manufacturers(&M)";
            menuStrip1.Items[3].Text = "Language(&L)";
            menuStrip1.Items[4].Text = "Помощь";

            //文件菜单
            ToolStripMenuItem fileMenu = menuStrip1.Items[0] as ToolStripMenuItem;
            // If item 0 is not a ToolStripMenuItem, the as-cast yields null and this line throws
            // NullReferenceException; the same precondition holds for every submenu cast below.
            fileMenu.DropDownItems[0].Text = "Создать";
            fileMenu.DropDownItems[1].Text = "Открыть";
            fileMenu.DropDownItems[2].Text = "Сохранить";
            fileMenu.DropDownItems[3].Text = "Сохранить как";

            // Index 4 is never assigned, so it keeps its current text; the same goes for ProgMenu
            // index 2 and toolbar indices 3, 6 and 8.
            fileMenu.DropDownItems[5].Text = "Выйти";

            //编程菜单
            ToolStripMenuItem ProgMenu = menuStrip1.Items[1] as ToolStripMenuItem;
            ProgMenu.DropDownItems[0].Text = "Считать";
            ProgMenu.DropDownItems[1].Text = "Записать";
            ProgMenu.DropDownItems[3].Text = "Выбор порта";

            //工厂设置菜单
            ToolStripMenuItem FactorySettingMenu = menuStrip1.Items[2] as ToolStripMenuItem;
            FactorySettingMenu.DropDownItems[0].Text = "Debug Data";
            FactorySettingMenu.DropDownItems[1].Text = "Sale Area";
            FactorySettingMenu.DropDownItems[2].Text = "Generate Reg Code";

            //语言菜单
            ToolStripMenuItem languageMenu = menuStrip1.Items[3] as ToolStripMenuItem;
            languageMenu.DropDownItems[0].Text = "Chinese 中文";
            languageMenu.DropDownItems[1].Text = "English 英文";

            //帮助菜单
            ToolStripMenuItem helpMenu = menuStrip1.Items[4] as ToolStripMenuItem;
            helpMenu.DropDownItems[0].Text = "О программе";
            helpMenu.DropDownItems[1].Text = "Registration Area";

            //工具栏
            toolStrip1.Items[0].Text = "Создать";
            toolStrip1.Items[1].Text = "Открыть";
            toolStrip1.Items[2].Text = "Сохранить";
            toolStrip1.Items[4].Text = "Считать";
            toolStrip1.Items[5].Text = "Записать";
            toolStrip1.Items[7].Text = "Выбор порта";
            toolStrip1.Items[9].Text = "О программе";

            //机器基本设置相关控件
            lModel.Text = "Модель";
            lFreqBand.Text = "Частота";
            lVer.Text = "Version";
            lAreaCode.Text = "AreaCode";

            //机器编号相关控件
            gbEmbed.Text = "Информация";
            lNO.Text = "NO.";
            lPassword.Text = "Пароль";
            lChangePwd.Text = "Изменить";
            // Only X is replaced and the current Y is kept. After setChineseText has placed these
            // labels at fixed coordinates, the Y values it set remain in effect here.
            lModel.Location = new Point(56, lModel.Location.Y);
            lFreqBand.Location = new Point(56, lFreqBand.Location.Y);
            lPassword.Location = new Point(56, lPassword.Location.Y);
            lChangePwd.Location = new Point(44, lChangePwd.Location.Y);

            //按键设置相关控件
            gbKey.Text = "Настройки кнопок";
            lUp.Text = "Верхняя P1";
            lDown.Text = "Нижняя P2";
            lChanA.Text = "Button A";
            lChanB.Text = "Button B";
            lShort.Text = "Короткое";
            lLong.Text = "Длинное";
            // The key-section labels follow the same rule: a new X, the Y they already have.
            lUp.Location = new Point(13, lUp.Location.Y);
            lDown.Location = new Point(13, lDown.Location.Y);
            lChanA.Location = new Point(25, lChanA.Location.Y);
            lChanB.Location = new Point(25, lChanB.Location.Y);
            lShort.Location = new Point(126, lShort.Location.Y);
            lLong.Location = new Point(265, lLong.Location.Y);

            //基本功能设置相关控件
            gbNormal.Text = "Настройки функций";
            lLock.Text = "AutoLock" ;
            lBeep.Text = "Сигнал кнопки";
            lVoicePrompt.Text = "Язык голоса";
            lSqLevel.Text = "Шумоподавление";
            lVoxDelay.Text = "Задержка VOX";
            lVoxLevel.Text = "Уровень VOX";
            lCallTone.Text = "Call Tone";
            lSleepRate.Text = "Энергосбережение";
            lLcdSw.Text = "Back Light";
            lTxRoger.Text = "Сигнал завершения";
            lLcd.Text = "Backlit Color";
            lTOT.Text = "Таймер тайм-аута";
            lTail.Text = "STE";
            lLock.Location = new Point(26, lLock.Location.Y) ;
            lBeep.Location = new Point(30, lBeep.Location.Y);
            lVoicePrompt.Location = new Point(49, lVoicePrompt.Location.Y);
            lSqLevel.Location = new Point(15, lSqLevel.Location.Y);
            lVoxDelay.Location = new Point(34, lVoxDelay.Location.Y);
            lVoxLevel.Location = new Point(42, lVoxLevel.Location.Y);
            lCallTone.Location = new Point(26, lCallTone.Location.Y);
            lSleepRate.Location = new Point(5, lSleepRate.Location.Y);
            lLcdSw.Location = new Point(18, lLcdSw.Location.Y);
            lTxRoger.Location = new Point(3, lTxRoger.Location.Y);
            lLcd.Location = new Point(6, lLcd.Location.Y);
            lTOT.Location = new Point(16, lTOT.Location.Y);
            lTail.Location = new Point(104, lTail.Location.Y);

            //下拉框
            cbUpShort.Items[0] = "Нет";
            cbUpShort.Items[1] = "Монитор";
            cbUpShort.Items[2] = "Сканирование";
            cbUpShort.Items[3] = "Мощность H/L";
            cbUpShort.Items[4] = "Авария";
            cbUpShort.Items[5] = "VOX";

            cbUpLong.Items[0] = "Нет";
            cbUpLong.Items[1] = "Монитор";
            cbUpLong.Items[2] = "Сканирование";
            cbUpLong.Items[3] = "Мощность H/L";
            cbUpLong.Items[4] = "Авария";
            cbUpLong.Items[5] = "VOX";

            cbDownShort.Items[0] = "Нет";
            cbDownShort.Items[1] = "Монитор";
            cbDownShort.Items[2] = "Сканирование";
            cbDownShort.Items[3] = "Мощность H/L";
            cbDownShort.Items[4] = "Авария";
            cbDownShort.Items[5] = "VOX";

            cbDownLong.Items[0] = "Нет";
            cbDownLong.Items[1] = "Монитор";
            cbDownLong.Items[2] = "Сканирование";
            cbDownLong.Items[3] = "Мощность H/L";
            cbDownLong.Items[4] = "Авария";
            cbDownLong.Items[5] = "VOX";

            // Only indices 0–4 are renamed for the channel-button boxes, while the side-key boxes
            // above also rename index 5.
            cbChanAShort.Items[0] = "Нет";
            cbChanAShort.Items[1] = "Монитор";
            cbChanAShort.Items[2] = "Сканирование";
            cbChanAShort.Items[3] = "Мощность H/L";
            cbChanAShort.Items[4] = "Авария";

            cbChanBShort.Items[0] = "Нет";
            cbChanBShort.Items[1] = "Монитор";
            cbChanBShort.Items[2] = "Сканирование";
            cbChanBShort.Items[3] = "Мощность H/L";
            cbChanBShort.Items[4] = "Авария";

            cbLock.Items[0] = "Выкл";
            cbLock.Items[1] = "Вкл";

            cbBeep.Items[0] = "Выкл";
            cbBeep.Items[1] = "Вкл";

            cbVoicePrompt.Items[0] = "Выкл";
            cbVoicePrompt.Items[1] = "Вкл";

            // Only the first entry of cbSleepRate is translated; any further entries keep the text
            // they already had.
            cbSleepRate.Items[0] = "Выкл";

            cbLcdSw.Items[0] = "Выкл";
            cbLcdSw.Items[1] = "Вкл";
            cbLcdSw.Items[2] = "Auto";

            cbTxRoger.Items[0] = "Выкл";
            cbTxRoger.Items[1] = "BOT";
            cbTxRoger.Items[2] = "EOT";
            cbTxRoger.Items[3] = "BOTH";

            cbLcd.Items[0] = "Blue";
            cbLcd.Items[1] = "Yellow";
            cbLcd.Items[2] = "Purple";

            // Only the "off" entry of cbTOT is translated. displaySet writes any nonzero timeout
            // straight into Text as "<seconds>s".
            cbTOT.Items[0] = "Выкл";

            cbTail.Items[0] = "Выкл";
            cbTail.Items[1] = "Вкл";

            //表格
            dataGridView1.Columns[0].HeaderText = "Канал";
            dataGridView1.Columns[1].HeaderText = "Частота приема";
            dataGridView1.Columns[2].HeaderText = "QT/DQT";
            dataGridView1.Columns[3].HeaderText = "Частота передачи";
            dataGridView1.Columns[4].HeaderText = "QT/DQT";
            dataGridView1.Columns[5].HeaderText = "Мощность";
            dataGridView1.Columns[6].HeaderText = "Скан";
            dataGridView1.Columns[7].HeaderText = "Ш/У";
            dataGridView1.Columns[8].HeaderText = "BCL";
            dataGridView1.Columns[9].HeaderText = "Freq Hopping";

            //表格数据刷新
            BindDataDel();
            BindData();
            BindSubaudioEn();
            BindOtherDataEn();
            // Rewrites column 0 with 1-based numbers once the binding calls have run: row 0 shows
            // "1" and row totalChannel - 1 shows totalChannel. Rows[i] throws if the grid has
            // fewer than totalChannel rows.
            for (int i = 0; i < totalChannel; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }


        public void setChineseText()
        {
            // Does the same work as setEnglishText with Chinese captions: the same controls, the
            // same indices, the same closing rebind and renumbering. The skipped menu and toolbar
            // indices are also the same.
            toolStripStatusLabel1.Text = "通信端口:" + selSerialName;

            this.Text = "SAM-99-1 写频软件";

            menuStrip1.Items[0].Text = "文件(&F)";
            menuStrip1.Items[1].Text = "编程(&P)";
            menuStrip1.Items[2].Text = "工厂设置(&M)";
            menuStrip1.Items[3].Text = "语言(&L)";
            menuStrip1.Items[4].Text = "帮助(&H)";

            //文件菜单
            ToolStripMenuItem fileMenu = menuStrip1.Items[0] as ToolStripMenuItem;
            fileMenu.DropDownItems[0].Text = "新建";
            fileMenu.DropDownItems[1].Text = "打开";
            fileMenu.DropDownItems[2].Text = "保存";
            fileMenu.DropDownItems[3].Text = "另存为...";

            fileMenu.DropDownItems[5].Text = "退出";

            //编程菜单
            ToolStripMenuItem ProgMenu = menuStrip1.Items[1] as ToolStripMenuItem;
            ProgMenu.DropDownItems[0].Text = "读频";
            ProgMenu.DropDownItems[1].Text = "写频";
            ProgMenu.DropDownItems[3].Text = "端口选择";


            //工厂设置菜单
            ToolStripMenuItem FactorySettingMenu = menuStrip1.Items[2] as ToolStripMenuItem;
            FactorySettingMenu.DropDownItems[0].Text = "调试数据";
            FactorySettingMenu.DropDownItems[1].Text = "销售区域";
            FactorySettingMenu.DropDownItems[2].Text = "生成注册码";

            //语言菜单
            ToolStripMenuItem languageMenu = menuStrip1.Items[3] as ToolStripMenuItem;
            languageMenu.DropDownItems[0].Text = "中文 Chinese";
            languageMenu.DropDownItems[1].Text = "英文 English";

            //帮助菜单
            ToolStripMenuItem helpMenu = menuStrip1.Items[4] as ToolStripMenuItem;
            helpMenu.DropDownItems[0].Text = "关于";
            helpMenu.DropDownItems[1].Text = "区域注册";

            //工具栏
            toolStrip1.Items[0].Text = "新建";
            toolStrip1.Items[1].Text = "打开";
            toolStrip1.Items[2].Text = "保存";
            toolStrip1.Items[4].Text = "读频";
            toolStrip1.Items[5].Text = "写频";
            toolStrip1.Items[7].Text = "端口选择";
            toolStrip1.Items[9].Text = "关于";

            //机器基本设置相关控件
            lModel.Text = "机器型号";
            lFreqBand.Text = "工作频段";
            lVer.Text = "固件版本";
            lAreaCode.Text = "区域码";

            //机器编号相关控件
            gbEmbed.Text = "嵌入信息";
            lNO.Text = "机器编号";
            lPassword.Text = "读写频密码";
            lChangePwd.Text = "密码更改";
            // Unlike the English version, these four labels get absolute coordinates, Y included.
            // Once this method has run, these Y values stay in place across later language
            // switches.
            lModel.Location = new Point(50, 34);
            lFreqBand.Location = new Point(50, 72);
            lPassword.Location = new Point(38, 110);
            lChangePwd.Location = new Point(50, 148);

            //按键设置相关控件
            gbKey.Text = "按键设置";
            lUp.Text = "上侧键";
            lDown.Text = "下侧键";
            lChanA.Text = "按键A";
            lChanB.Text = "按键B";
            lShort.Text = "短按";
            lLong.Text = "长按";
            // The key labels also get fixed X and Y here, whereas setEnglishText moves them only
            // horizontally.
            lUp.Location = new Point(43, 48);
            lDown.Location = new Point(43, 83);
            lChanA.Location = new Point(46, 119);
            lChanB.Location = new Point(46, 155);
            lShort.Location = new Point(145, 19);
            lLong.Location = new Point(280, 19);

            //基本功能设置相关控件
            gbNormal.Text = "基本设置";
            lLock.Text = "自动锁键";
            lBeep.Text = "按键音";
            lVoicePrompt.Text = "语音提示";
            lSqLevel.Text = "静噪等级";
            lVoxDelay.Text = "VOX延时";
            lVoxLevel.Text = "VOX等级";
            lCallTone.Text = "呼叫铃声";
            lSleepRate.Text = "省电模式";
            lLcdSw.Text = "背光灯开关";
            lTxRoger.Text = "发射提示音";
            lLcd.Text = "背光灯颜色";
            lTOT.Text = "发射限时";
            lTail.Text = "尾音消除";
            // In the basic-settings group only X changes, as in the English version, so these
            // labels keep their designer Y in both languages.
            lLock.Location = new Point(30, lLock.Location.Y);
            lBeep.Location = new Point(43, lBeep.Location.Y);
            lVoicePrompt.Location = new Point(30, lVoicePrompt.Location.Y);
            lSqLevel.Location = new Point(30, lSqLevel.Location.Y);
            lVoxDelay.Location = new Point(28, lVoxDelay.Location.Y);
            lVoxLevel.Location = new Point(28, lVoxLevel.Location.Y);
            lCallTone.Location = new Point(30, lCallTone.Location.Y);
            lSleepRate.Location = new Point(30, lSleepRate.Location.Y);
            lLcdSw.Location = new Point(18, lLcdSw.Location.Y);
            lTxRoger.Location = new Point(18, lTxRoger.Location.Y);
            lLcd.Location = new Point(18, lLcd.Location.Y);
            lTOT.Location = new Point(30, lTOT.Location.Y);
            lTail.Location = new Point(30, lTail.Location.Y);

            //下拉框
            cbUpShort.Items[0] = "无定义";
            cbUpShort.Items[1] = "监听";
            cbUpShort.Items[2] = "扫描";
            cbUpShort.Items[3] = "功率";
            cbUpShort.Items[4] = "报警";
            cbUpShort.Items[5] = "声控";

            cbUpLong.Items[0] = "无定义";
            cbUpLong.Items[1] = "监听";
            cbUpLong.Items[2] = "扫描";
            cbUpLong.Items[3] = "功率";
            cbUpLong.Items[4] = "报警";
            cbUpLong.Items[5] = "声控";

            cbDownShort.Items[0] = "无定义";
            cbDownShort.Items[1] = "监听";
            cbDownShort.Items[2] = "扫描";
            cbDownShort.Items[3] = "功率";
            cbDownShort.Items[4] = "报警";
            cbDownShort.Items[5] = "声控";

            cbDownLong.Items[0] = "无定义";
            cbDownLong.Items[1] = "监听";
            cbDownLong.Items[2] = "扫描";
            cbDownLong.Items[3] = "功率";
            cbDownLong.Items[4] = "报警";
            cbDownLong.Items[5] = "声控";

            cbChanAShort.Items[0] = "无定义";
            cbChanAShort.Items[1] = "监听";
            cbChanAShort.Items[2] = "扫描";
            cbChanAShort.Items[3] = "功率";
            cbChanAShort.Items[4] = "报警";

            cbChanBShort.Items[0] = "无定义";
            cbChanBShort.Items[1] = "监听";
            cbChanBShort.Items[2] = "扫描";
            cbChanBShort.Items[3] = "功率";
            cbChanBShort.Items[4] = "报警";

            cbLock.Items[0] = "关";
            cbLock.Items[1] = "开";

            cbBeep.Items[0] = "关";
            cbBeep.Items[1] = "开";

            cbVoicePrompt.Items[0] = "关";
            cbVoicePrompt.Items[1] = "英文";

            cbSleepRate.Items[0] = "关";

            cbLcdSw.Items[0] = "关";
            cbLcdSw.Items[1] = "常开";
            cbLcdSw.Items[2] = "自动";

            cbTxRoger.Items[0] = "关";
            cbTxRoger.Items[1] = "发射开始";
            cbTxRoger.Items[2] = "发射结束";
            cbTxRoger.Items[3] = "两者";

            cbLcd.Items[0] = "蓝色";
            cbLcd.Items[1] = "黄色";
            cbLcd.Items[2] = "紫色";

            cbTOT.Items[0] = "关";

            cbTail.Items[0] = "关";
            cbTail.Items[1] = "开";

            //表格
            dataGridView1.Columns[0].HeaderText = "信道";
            dataGridView1.Columns[1].HeaderText = "接收频率";
            dataGridView1.Columns[2].HeaderText = "解码";
            dataGridView1.Columns[3].HeaderText = "发射频率";
            dataGridView1.Columns[4].HeaderText = "编码";
            dataGridView1.Columns[5].HeaderText = "功率";
            dataGridView1.Columns[6].HeaderText = "扫描";
            dataGridView1.Columns[7].HeaderText = "宽/窄";
            dataGridView1.Columns[8].HeaderText = "繁忙锁定";
            dataGridView1.Columns[9].HeaderText = "亚音跳频";

            //表格数据刷新
            BindDataDel();
            BindData();
            // Uses the non-En binding variants; the order of the four calls matches
            // setEnglishText.
            BindSubaudio();
            BindOtherData();
            for (int i = 0; i < totalChannel; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Shows programData in the controls. Header bytes 0–10 feed the left-hand settings, a
        /// password block sits at debugDataStartPos + 32, and each channel is a 16-byte record from
        /// offset 16. Every exception (a short array, an out-of-range SelectedIndex, a missing grid
        /// row) is caught once at the end. Controls filled before the failure keep their new
        /// values; the rest keep their old ones.
        /// </summary>
        public void displaySet()
        {
            try
            {
                //机型
                cbModel.SelectedIndex = 0;

                //频段
                cbFreqBand.SelectedIndex = 0;

                // Holds byte 12 of the current channel record while its flag bits are tested; it
                // is reused for every channel.
                byte channelFlags = 0;  //位操作中间变量
                //左侧参数区
                cbLock.SelectedIndex = programData[0] & 0x01;        //AutoLock
                cbBeep.SelectedIndex = (programData[0] & 0x02) >> 1 ;      //beep
                // Only a voice field of 2 selects entry 1; field values 0, 1 and 3 all show entry
                // 0. For example, 0x08 gives (0x08 >> 2) = 2, so entry 1.
                if(((programData[0] & 0x0c) >> 2) == 0x02)      //voice
                {
                    cbVoicePrompt.SelectedIndex = 1 ;
                }
                else 
                {
                    cbVoicePrompt.SelectedIndex = 0 ;
                }
                // The squelch nibble (0–15) is used directly as the index, so the box needs at
                // least nibble + 1 items, or the assignment throws into the catch.
                cbSqLevel.SelectedIndex = (programData[0] & 0xf0) >> 4 ;    //SqLevel
                
                // In byte 1, the low nibble is the VOX delay index and the high nibble the VOX
                // level index.
                cbVoxDelay.SelectedIndex = programData[1] & 0x0f;        //VoxDelay
                cbVoxLevel.SelectedIndex = (programData[1] &0xf0) >> 4;          //VoxLevel

                // The call tone is stored 1-based: a low nibble of 1 selects index 0, and a low
                // nibble of 0 gives -1, which ComboBox accepts as "no selection".
                cbCallTone.SelectedIndex = (programData[2] & 0x0f ) -1;        //CallTone
                cbSleepRate.SelectedIndex = (programData[2] & 0xf0) >> 4;        //SleepRate

                // Byte 3 holds the backlight switch in bits 0–1, the transmit roger tone in bits
                // 2–3 and the backlight colour in the high nibble.
                cbLcdSw.SelectedIndex = programData[3] &0x03;          //LcdSw
                cbTxRoger.SelectedIndex = (programData[3] & 0x0c) >> 2;        //TxRoger
                cbLcd.SelectedIndex = (programData[3] & 0xf0) >> 4;            //Lcd

                // The timeout is a big-endian 16-bit count of seconds in bytes 4 (high) and 5
                // (low). Zero selects the "off" entry; otherwise, for example, 0x00, 0xB4 gives
                // 180 and the text "180s".
                if (programData[4] == 0 && programData[5] == 0)     //TOT
                {
                    cbTOT.SelectedIndex = 0;
                }
                else
                {
                    cbTOT.Text = (programData[4] << 8 | programData[5]) + "s";
                }

                // Bytes 6–9 hold long P1, short P1, long P2 and short P2, in that order. Nonzero
                // codes are 1-based, so code 3 selects index 2. Code 0 also selects index 0, so
                // stored 0 and 1 look the same in the box.
                if(programData[6] != 0)         //KeyLong P1
                {
                    cbUpLong.SelectedIndex = programData[6] -1;
                }
                else
                {
                    cbUpLong.SelectedIndex = programData[6];
                }

                if(programData[7] != 0)         //KeyShort P1
                {
                    cbUpShort.SelectedIndex = programData[7] - 1;
                }
                else
                {
                    cbUpShort.SelectedIndex = programData[7];
                }

                if(programData[8] != 0)         //KeyLong P2
                {
                    cbDownLong.SelectedIndex = programData[8] - 1;
                }
                else
                {
                    cbDownLong.SelectedIndex = programData[8];
                }

                if(programData[9] != 0)         //KeyShort P2
                {
                    cbDownShort.SelectedIndex = programData[9] - 1;
                }
                else
                {
                    cbDownShort.SelectedIndex = programData[9];
                }

                // Byte 10 is used as the index directly, with no offset.
                cbTail.SelectedIndex = programData[10];               //Tail

                // i is shared: the password loops leave it at the end of the buffer, and the
                // channel loop resets it to 0.
                int i;      //计数变量
                //Password
                byte [] temppwd = new byte[changePwd.Length];
                // sp_DataAppend receives the buffer, programData and the offset debugDataStartPos
                // + 32. The trimming loop below reads programData at the same offset, not the
                // copy.
                sp_DataAppend(temppwd, 0, programData, debugDataStartPos + 32, temppwd.Length);
                // Stops i at the first 0xFF byte, or at the buffer length if none is found.
                for (i = 0; i < temppwd.Length; i++)
                {
                    if(programData[debugDataStartPos + 32 + i] == 0xFF)
                        break;
                }
                // Zeroes everything from the terminator on. For example, bytes 31 32 33 FF FF FF
                // stop i at 3 and leave 31 32 33 00 00 00. If the first byte is 0xFF, the whole
                // buffer becomes zeros.
                for(; i < temppwd.Length ; i++)
                {
                    temppwd[i] = 0;
                }

                // GetString keeps zero bytes as '\0' characters, so "123" above is followed by
                // three NULs in the text box. Encoding.Default depends on the runtime and, under
                // .NET Framework, on the system code page.
                tbPassword.Text = System.Text.Encoding.Default.GetString(temppwd);

                //右侧表格

                for (i = 0; i < totalChannel; i++)
                {
                    // Record i starts at 16 + 16·i (i = 2 gives 48). Bytes 0–3 are rx, 4–7 tx, 8–9
                    // rx tone, 10–11 tx tone and 12 flags; bytes 13–15 are not read here.
                    int tab = 16 + i * 16;
                    // Only the four rx bytes decide whether a slot is empty; all 0xFF there blanks
                    // cells 1–9, whatever the tx bytes contain.
                    if (programData[tab] == 0xFF && programData[tab + 1] == 0xFF && programData[tab + 2] == 0xFF && programData[tab + 3] == 0xFF)
                    {
                        dataGridView1.Rows[i].Cells[1].Value = null;
                        dataGridView1.Rows[i].Cells[2].Value = null;
                        dataGridView1.Rows[i].Cells[3].Value = null;
                        dataGridView1.Rows[i].Cells[4].Value = null;
                        dataGridView1.Rows[i].Cells[5].Value = null;
                        dataGridView1.Rows[i].Cells[6].Value = null;
                        dataGridView1.Rows[i].Cells[7].Value = null;
                        dataGridView1.Rows[i].Cells[8].Value = null;
                        dataGridView1.Rows[i].Cells[9].Value = null;
                    }

                    else
                    {
                        //rxFreq
                        double bcd = ((programData[tab] & 0x0F) * 10
                                      + ((programData[tab] & 0xF0) >> 4) * 100
                                      + ((programData[tab + 1] & 0x0F)) * 1000
                                      + ((programData[tab + 1] & 0xF0) >> 4) * 10000
                                      + ((programData[tab + 2] & 0x0F)) * 100000
                                      + ((programData[tab + 2] & 0xF0) >> 4) * 1000000
                                      + ((programData[tab + 3] & 0x0F)) * 10000000
                                      + ((programData[tab + 3] & 0xF0) >> 4) * 100000000) / 1000000.0;
                        // The rx bytes are little-endian packed BCD, low nibble first, with
                        // weights starting at 10, and the sum is divided by 1,000,000. For
                        // example, 25 06 60 44 gives 50 + 200 + 6000 + 6,000,000 + 40,000,000 +
                        // 400,000,000 = 446006250, shown as "446.00625". The decimal separator
                        // follows the current culture.
                        dataGridView1.Rows[i].Cells[1].Value = bcd.ToString("f5");

                        //txFreq
                        bcd = ((programData[tab + 4] & 0x0F) * 10
                                      + ((programData[tab + 4] & 0xF0) >> 4) * 100
                                      + ((programData[tab + 5] & 0x0F)) * 1000
                                      + ((programData[tab + 5] & 0xF0) >> 4) * 10000
                                      + ((programData[tab + 6] & 0x0F)) * 100000
                                      + ((programData[tab + 6] & 0xF0) >> 4) * 1000000
                                      + ((programData[tab + 7] & 0x0F)) * 10000000
                                      + ((programData[tab + 7] & 0xF0) >> 4) * 100000000) / 1000000.0;
                        // The tx frequency uses the same nibble weights on bytes 4–7 of the
                        // record.
                        dataGridView1.Rows[i].Cells[3].Value = bcd.ToString("f5");

                        //rxDqt
                        int bcdsu = programData[tab + 8] | programData[tab + 9] << 8;
                        // The rx tone is little-endian, byte 8 low and byte 9 high.
                        // getSubaudioType's result picks one of four formats; any other result
                        // leaves cell 2 as it was.
                        if (getSubaudioType(bcdsu) == 0)
                        {
                            if (isEnglish == true)
                            {
                                // The "none" wording follows isEnglish, not the caption set last
                                // applied.
                                dataGridView1.Rows[i].Cells[2].Value = "Нет";
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells[2].Value = "无";
                            }
                        }
                        else if (getSubaudioType(bcdsu) == 1)
                        {
                            // Four BCD nibbles read as a number in tenths. For example, 0x0885
                            // gives 800 + 80 + 5 = 885, shown as "88.5"; 0x1318 gives "131.8".
                            bcdsu = (((bcdsu & 0xF000) >> 12) * 1000
                                         + ((bcdsu & 0x0F00) >> 8) * 100
                                         + ((bcdsu & 0x00F0) >> 4) * 10
                                         + ((bcdsu & 0x000F)));
                            double dbcd = bcdsu / 10.0;
                            dataGridView1.Rows[i].Cells[2].Value = dbcd.ToString("f1");
                        }
                        else if (getSubaudioType(bcdsu) == 2)
                        {
                            // Builds five single-byte characters with a fixed first byte and a
                            // fixed last byte. The middle three come from the low three nibbles
                            // plus 48, which maps 0–9 to '0'–'9'; the top nibble of bcdsu is not
                            // used.
                            byte[] text = {0x44, 0x78, 0x78, 0x78, 0x4E};
                            text[1] =  (byte)((((bcdsu & 0x0F00) >> 8 )) + 48);
                            text[2] =  (byte)((((bcdsu & 0x00F0) >> 4 )) + 48);
                            text[3] =  (byte)(((bcdsu & 0x000F)) + 48);
                            dataGridView1.Rows[i].Cells[2].Value = System.Text.Encoding.Default.GetString(text);
                        }
                        else if (getSubaudioType(bcdsu) == 3)
                        {
                            // Same construction as type 2, except for the last fixed byte.
                            byte[] text = {0x44, 0x78, 0x78, 0x78, 0x49 };
                            text[1] =  (byte)((((bcdsu & 0x0F00) >> 8 )) + 48);
                            text[2] =  (byte)((((bcdsu & 0x00F0) >> 4 )) + 48);
                            text[3] =  (byte)(((bcdsu & 0x000F)) + 48);
                            dataGridView1.Rows[i].Cells[2].Value = System.Text.Encoding.Default.GetString(text);
                        }

                        //txDqt
                        bcdsu = programData[tab+10] | programData[tab+11] << 8;
                        if (getSubaudioType(bcdsu) == 0)
                        {
                            if (isEnglish == true)
                            {
                                dataGridView1.Rows[i].Cells[4].Value = "Нет";
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells[4].Value = "无";
                            }
                        }
                        else if (getSubaudioType(bcdsu) == 1)
                        {
                            bcdsu = (((bcdsu & 0xF000) >> 12) * 1000
                                         + ((bcdsu & 0x0F00) >> 8) * 100
                                         + ((bcdsu & 0x00F0) >> 4) * 10
                                         + ((bcdsu & 0x000F)));
                            double dbcd = bcdsu / 10.0;
                            dataGridView1.Rows[i].Cells[4].Value = dbcd.ToString("f1");
                        }
                         else if (getSubaudioType(bcdsu) == 2)
                        {
                            byte[] text = {0x44, 0x78, 0x78, 0x78, 0x4E};
                            text[1] =  (byte)((((bcdsu & 0x0F00) >> 8 )) + 48);
                            text[2] =  (byte)((((bcdsu & 0x00F0) >> 4 )) + 48);
                            text[3] =  (byte)(((bcdsu & 0x000F)) + 48);
                            dataGridView1.Rows[i].Cells[4].Value = System.Text.Encoding.Default.GetString(text);
                        }
                        else if (getSubaudioType(bcdsu) == 3)
                        {
                            byte[] text = {0x44, 0x78, 0x78, 0x78, 0x49 };
                            text[1] =  (byte)((((bcdsu & 0x0F00) >> 8 )) + 48);
                            text[2] =  (byte)((((bcdsu & 0x00F0) >> 4 )) + 48);
                            text[3] =  (byte)(((bcdsu & 0x000F)) + 48);
                            dataGridView1.Rows[i].Cells[4].Value = System.Text.Encoding.Default.GetString(text);
                        }


                        // The flag bits are: 0–1 busy lock, 2 narrow, 3 high power, 4 in scan, 5
                        // hopping; bits 6–7 are not read. For example, 0x1A gives BCL 2, wide,
                        // high, scan added and hopping off.
                        channelFlags = programData[tab + 12];
                        if (isEnglish == true)
                        {
                            //BCL
                            if ((channelFlags & 0x03) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "Выкл";
                            }
                            else if ((channelFlags & 0x03) == 0x01)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "Несущий сигнал";
                            }
                            else if ((channelFlags & 0x03) == 0x02)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "QT/DQT";
                            }

                            //wide/narrow
                            if ((channelFlags & 0x04) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[7].Value = "Ш";
                            }
                            else if ((channelFlags & 0x04) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[7].Value = "У";
                            }

                            //power, low or high
                            if ((channelFlags & 0x08) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[5].Value = "Низкая";
                            }
                            else if ((channelFlags & 0x08) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[5].Value = "Высокая";
                            }

                            //scan, add or delete
                            if ((channelFlags & 0x10) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[6].Value = "Удалить";
                            }
                            else if ((channelFlags & 0x10) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[6].Value = "Добавить";
                            }

                            //Freq Hopping
                            if ((channelFlags & 0x20) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[9].Value = "Выкл";
                            }
                            else if ((channelFlags & 0x20) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[9].Value = "Вкл";
                            }

                        }
                        else
                        {
                            //BCL
                            if ((channelFlags & 0x03) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "关";
                            }
                            else if ((channelFlags & 0x03) == 0x01)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "载波";
                            }
                            else if ((channelFlags & 0x03) == 0x02)
                            {
                                dataGridView1.Rows[i].Cells[8].Value = "QT/DQT";
                            }

                            //wide/narrow
                            if ((channelFlags & 0x04) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[7].Value = "宽带";
                            }
                            else if ((channelFlags & 0x04) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[7].Value = "窄带";
                            }

                            //power, low or high
                            if ((channelFlags & 0x08) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[5].Value = "低";
                            }
                            else if ((channelFlags & 0x08) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[5].Value = "高";
                            }

                            //scan, add or delete
                            if ((channelFlags & 0x10) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[6].Value = "删除";
                            }
                            else if ((channelFlags & 0x10) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[6].Value = "添加";
                            }

                            //Freq Hopping
                            if ((channelFlags & 0x20) == 0x00)
                            {
                                dataGridView1.Rows[i].Cells[9].Value = "正常";
                            }
                            else if ((channelFlags & 0x20) != 0x00)
                            {
                                dataGridView1.Rows[i].Cells[9].Value = "特殊";
                            }
                        }
                    }
                }
                // Selects row 0 and moves the current cell to its channel number. With no rows
                // this throws, and the catch below handles it.
                dataGridView1.Rows[0].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            }
            catch (Exception)
            {
                // This method sets dataErrorFlag on any failure but never clears it after a
                // successful load.
                dataErrorFlag = true;
                // The error message language follows isEnglish.
                if (isEnglish)
                {
                    MessageBox.Show("Data Error！", "Error");
                }
                else
                {
                    MessageBox.Show("数据错误！", "错误提示");
                }
            }
        }

        //获取Config的key值,运行的exe同一目录下必须有相应的*.exe.config文件
        public string GetAppConfig(string strKey)
        {
            // Reads one appSettings value from the executable's own config, which
            // OpenExeConfiguration(file) takes from file + ".config". Attributes are reset to
            // Normal first and set back to ReadOnly|Hidden only when the key is found. A lookup
            // that returns null leaves the file with Normal attributes.
            string file = System.Windows.Forms.Application.ExecutablePath;
            if (File.Exists(file + ".config"))
            {
                File.SetAttributes(file + ".config", FileAttributes.Normal);
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(file);
            foreach (string key in config.AppSettings.Settings.AllKeys)
            {
                // Keys are compared with ==, so the match is case-sensitive and the first equal
                // key wins.
                if (key == strKey)
                {
                    string value = config.AppSettings.Settings[strKey].Value.ToString();
                    File.SetAttributes(file + ".config", FileAttributes.ReadOnly | FileAttributes.Hidden);
                    return value;
                }
            }
            // null means the key is absent from appSettings.
            return null;
        }

        //指定xml节点属性的Key值修改Value---节点中加入一个新属性
        public void UpdateAppConfig(string newKey, string newValue)
        {
            // Writes newKey=newValue into the executable's appSettings. A read-only file cannot be
            // written by Save, so the attributes are cleared first and set back to ReadOnly|Hidden
            // at the end.
            string file = System.Windows.Forms.Application.ExecutablePath;
            if (File.Exists(file + ".config"))
            {
                File.SetAttributes(file + ".config", FileAttributes.Normal);
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(file);
            // The existence scan lets the code remove the old entry before Add, so an existing key
            // ends up holding only newValue.
            bool exist = false;
            foreach (string key in config.AppSettings.Settings.AllKeys)
            {
                if (key == newKey)
                {
                    exist = true;
                }
            }
            if (exist)
            {
                config.AppSettings.Settings.Remove(newKey);
            }
            config.AppSettings.Settings.Add(newKey, newValue);
            // Modified writes only the changed settings back to the file. If Save throws, the
            // exception propagates and the attributes stay Normal.
            config.Save(ConfigurationSaveMode.Modified);
            // Without RefreshSection, later reads through ConfigurationManager.AppSettings in this
            // process would still see the cached old section.
            ConfigurationManager.RefreshSection("appSettings");
            File.SetAttributes(file + ".config", FileAttributes.ReadOnly | FileAttributes.Hidden);
        }

    }
    
}
