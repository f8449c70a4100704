/*
 * A dialog for choosing the current word list or adding one. It fills a list box with the TheList
 * objects from Common.Words and selects the current one. On OK it makes the selected list current
 * through SetCurrentList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RememberTheWords
{
    /// <summary>
    /// Списки слов: выбор текущего списка и создание нового
    /// </summary>
    public class FormLists : Form
    {
        ListBox lbLists;
        TextBox tbTitle;
        MyButton btAdd;
        MyButton btOK;
        MyButton btCancel;

        #region
        private IContainer components = null;
        public FormLists()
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
            this.lbLists = new ListBox();
            this.tbTitle = new TextBox();
            this.btAdd = new MyButton();
            this.btOK = new MyButton();
            this.btCancel = new MyButton();
            this.SuspendLayout();

            this.lbLists.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbLists.IntegralHeight = false;
            this.lbLists.Location = new Point(12, 12);
            this.lbLists.Name = "lbLists";
            this.lbLists.Size = new Size(336, 200);
            this.lbLists.TabIndex = 0;

            this.tbTitle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.tbTitle.Location = new Point(12, 222);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(240, 24);
            this.tbTitle.TabIndex = 1;

            this.btAdd.BorderRadius = 5;
            this.btAdd.FlatStyle = FlatStyle.Flat;
            this.btAdd.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btAdd.Location = new Point(258, 220);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new Size(90, 28);
            this.btAdd.State = MyButtonState.Normal;
            this.btAdd.TabIndex = 2;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new EventHandler(btAdd_Click);

            this.btOK.BorderRadius = 5;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.FlatStyle = FlatStyle.Flat;
            this.btOK.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.Location = new Point(162, 262);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(90, 30);
            this.btOK.State = MyButtonState.Normal;
            this.btOK.TabIndex = 3;
            this.btOK.Text = "Выбрать";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(btOK_Click);

            this.btCancel.BorderRadius = 5;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.FlatStyle = FlatStyle.Flat;
            this.btCancel.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.Location = new Point(258, 262);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(90, 30);
            this.btCancel.State = MyButtonState.Normal;
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(360, 304);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.lbLists);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLists";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Списки слов";
            this.Load += new EventHandler(FormLists_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void FormLists_Load(object sender, EventArgs e)
        {
            // DisplayMember shows each list's Title, while the item stays the TheList object that
            // btOK_Click casts back.
            lbLists.DisplayMember = "Title";
            foreach (TheList list in Common.Words.Lists)
                lbLists.Items.Add(list);
            lbLists.SelectedItem = Common.Words.CurrentList;
        }

        // Создает список с введенным названием и выделяет его
        void btAdd_Click(object sender, EventArgs e)
        {
            string title = tbTitle.Text.Trim();
            if (title == "")
                return;
            // AddList is called at once, not on OK. The returned list is added and selected, so OK
            // then makes it current.
            lbLists.SelectedIndex = lbLists.Items.Add(Common.Words.AddList(title));
            tbTitle.Text = "";
        }

        // Делает выделенный список текущим
        void btOK_Click(object sender, EventArgs e)
        {
            TheList list = lbLists.SelectedItem as TheList;
            // The call is skipped when nothing is selected or when the selection is already
            // current.
            if (list != null && list != Common.Words.CurrentList)
                Common.Words.SetCurrentList(list);
        }
    }
}
