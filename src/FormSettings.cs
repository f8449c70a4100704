/*
 * A dialog for two exercise options. On load it reads them from Common.cfg, with false as the
 * default. On OK it writes both back and saves the config file. Cancel closes without touching the
 * config.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RememberTheWords
{
    /// <summary>
    /// Настройки упражнений, хранятся в settings.ini
    /// </summary>
    public class FormSettings : Form
    {
        CheckBox cbLettersFull;
        CheckBox cbSelectOriginalsOnly;
        MyButton btOK;
        MyButton btCancel;

        #region
        private IContainer components = null;
        public FormSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbLettersFull = new CheckBox();
            this.cbSelectOriginalsOnly = new CheckBox();
            this.btOK = new MyButton();
            this.btCancel = new MyButton();
            this.SuspendLayout();

            this.cbLettersFull.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbLettersFull.Location = new Point(12, 12);
            this.cbLettersFull.Name = "cbLettersFull";
            this.cbLettersFull.Size = new Size(396, 40);
            this.cbLettersFull.TabIndex = 0;
            this.cbLettersFull.Text = "«Слово из букв»: кнопки со всеми буквами алфавита, а не только с буквами слова";

            this.cbSelectOriginalsOnly.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbSelectOriginalsOnly.Location = new Point(12, 58);
            this.cbSelectOriginalsOnly.Name = "cbSelectOriginalsOnly";
            this.cbSelectOriginalsOnly.Size = new Size(396, 40);
            this.cbSelectOriginalsOnly.TabIndex = 1;
            this.cbSelectOriginalsOnly.Text = "«Выбор ответа»: всегда спрашивать оригинал, ответы - переводы";

            this.btOK.BorderRadius = 5;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.FlatStyle = FlatStyle.Flat;
            this.btOK.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.Location = new Point(222, 112);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(90, 30);
            this.btOK.State = MyButtonState.Normal;
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(btOK_Click);

            this.btCancel.BorderRadius = 5;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.FlatStyle = FlatStyle.Flat;
            this.btCancel.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.Location = new Point(318, 112);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(90, 30);
            this.btCancel.State = MyButtonState.Normal;
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;

            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(420, 154);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbSelectOriginalsOnly);
            this.Controls.Add(this.cbLettersFull);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.Load += new EventHandler(FormSettings_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void FormSettings_Load(object sender, EventArgs e)
        {
            cbLettersFull.Checked = Common.cfg.GetOption("lettersFull", false);
            cbSelectOriginalsOnly.Checked = Common.cfg.GetOption("selectOriginalsOnly", false);
        }

        void btOK_Click(object sender, EventArgs e)
        {
            // These keys match those read in FormSettings_Load. SaveConfig writes every option
            // held in Common.cfg, not only these two.
            Common.cfg.SetOption("lettersFull", cbLettersFull.Checked);
            Common.cfg.SetOption("selectOriginalsOnly", cbSelectOriginalsOnly.Checked);
            Common.cfg.SaveConfig();
        }
    }
}
