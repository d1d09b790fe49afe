/*
 * Lets the user pick a serial port for Form1: loading fills the list with the system's port names
 * and preselects Form1's selSerialName, and OK writes the chosen name back to Form1 and closes the
 * dialog.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DALVARIO
{
    /// <summary>
    /// Port select: lists the system's serial ports; OK sets Form1's selSerialName.
    /// </summary>
    public partial class Form2 : Form
    {
        Form1 parentForm;

        public Form2(Form1 parentForm)
        {
            InitializeComponent();
            this.parentForm = parentForm;
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            if (parentForm.isEnglish)
            {
                this.Text = "Выбор порта";
                button1.Text = "ОК";
                button2.Text = "Отмена";
            }
            else
            {
                this.Text = "端口选择";
                button1.Text = "确定";
                button2.Text = "取消";
            }
            cbPort.Items.AddRange(SerialPort.GetPortNames());
            // If the saved name is not among the listed ports, nothing is selected, and OK then
            // does nothing until a port is picked.
            cbPort.SelectedItem = parentForm.selSerialName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (cbPort.SelectedIndex >= 0)
            {
                parentForm.selSerialName = cbPort.Text;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
