/*
 * A modal About dialog that shows the program name and the executing assembly's version. Its one
 * OK button is both the accept and the cancel button, so Enter and Esc close it alike.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RememberTheWords
{
    /// <summary>
    /// О программе: название и версия
    /// </summary>
    public class FormAbout : Form
    {
        Label lbName;
        Label lbVersion;
        MyButton btOK;

        #region
        private IContainer components = null;
        public FormAbout()
        {
            InitializeComponent();
            // Replaces the designer's placeholder text with the version of the built assembly.
            lbVersion.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version;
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
            this.lbName = new Label();
            this.lbVersion = new Label();
            this.btOK = new MyButton();
            this.SuspendLayout();

            this.lbName.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbName.Location = new Point(12, 9);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(276, 40);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "Запомни Слова!";
            this.lbName.TextAlign = ContentAlignment.MiddleCenter;

            this.lbVersion.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbVersion.Location = new Point(12, 52);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new Size(276, 24);
            this.lbVersion.TabIndex = 2;
            this.lbVersion.Text = "Версия";
            this.lbVersion.TextAlign = ContentAlignment.MiddleCenter;

            this.btOK.BorderRadius = 5;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.FlatStyle = FlatStyle.Flat;
            this.btOK.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.Location = new Point(105, 88);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(90, 30);
            this.btOK.State = MyButtonState.Normal;
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.btOK;
            this.ClientSize = new Size(300, 130);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lbName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
