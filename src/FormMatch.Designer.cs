using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace RememberTheWords
{
    partial class FormMatch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MyButtonTheme myButtonTheme1 = new MyButtonTheme();
            MyButtonTheme myButtonTheme2 = new MyButtonTheme();
            MyButtonTheme myButtonTheme3 = new MyButtonTheme();
            MyButtonTheme myButtonTheme4 = new MyButtonTheme();
            MyButtonTheme myButtonTheme5 = new MyButtonTheme();
            MyButtonTheme myButtonTheme6 = new MyButtonTheme();
            MyButtonTheme myButtonTheme7 = new MyButtonTheme();
            MyButtonTheme myButtonTheme8 = new MyButtonTheme();
            MyButtonTheme myButtonTheme9 = new MyButtonTheme();
            MyButtonTheme myButtonTheme10 = new MyButtonTheme();
            MyButtonTheme myButtonTheme11 = new MyButtonTheme();
            MyButtonTheme myButtonTheme12 = new MyButtonTheme();
            MyButtonTheme myButtonTheme13 = new MyButtonTheme();
            MyButtonTheme myButtonTheme14 = new MyButtonTheme();
            MyButtonTheme myButtonTheme15 = new MyButtonTheme();
            MyButtonTheme myButtonTheme16 = new MyButtonTheme();
            MyButtonTheme myButtonTheme17 = new MyButtonTheme();
            MyButtonTheme myButtonTheme18 = new MyButtonTheme();
            this.btNext = new RememberTheWords.MyButton();
            this.btShowAnswer = new RememberTheWords.MyButton();
            this.plButtons = new System.Windows.Forms.Panel();
            this.bt16 = new RememberTheWords.MyButton();
            this.bt15 = new RememberTheWords.MyButton();
            this.bt14 = new RememberTheWords.MyButton();
            this.bt13 = new RememberTheWords.MyButton();
            this.bt12 = new RememberTheWords.MyButton();
            this.bt11 = new RememberTheWords.MyButton();
            this.bt10 = new RememberTheWords.MyButton();
            this.bt9 = new RememberTheWords.MyButton();
            this.bt8 = new RememberTheWords.MyButton();
            this.bt7 = new RememberTheWords.MyButton();
            this.bt6 = new RememberTheWords.MyButton();
            this.bt5 = new RememberTheWords.MyButton();
            this.bt4 = new RememberTheWords.MyButton();
            this.bt3 = new RememberTheWords.MyButton();
            this.bt2 = new RememberTheWords.MyButton();
            this.bt1 = new RememberTheWords.MyButton();
            this.tmTimer = new System.Windows.Forms.Timer(this.components);
            this.plButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btNext
            // 
            this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btNext.BorderRadius = 5;
            this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.btNext.Location = new System.Drawing.Point(677, 637);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(163, 50);
            this.btNext.State = RememberTheWords.MyButtonState.Normal;
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Пропустить";
            myButtonTheme1.BackColor = System.Drawing.Color.White;
            myButtonTheme1.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme1.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme1.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme1.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme1.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme1.ForeColor = System.Drawing.Color.Black;
            myButtonTheme1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btNext.Theme = myButtonTheme1;
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btShowAnswer
            // 
            this.btShowAnswer.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btShowAnswer.BorderRadius = 5;
            this.btShowAnswer.Enabled = false;
            this.btShowAnswer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btShowAnswer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btShowAnswer.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.btShowAnswer.Location = new System.Drawing.Point(12, 637);
            this.btShowAnswer.Name = "btShowAnswer";
            this.btShowAnswer.Size = new System.Drawing.Size(215, 50);
            this.btShowAnswer.State = RememberTheWords.MyButtonState.Normal;
            this.btShowAnswer.TabIndex = 0;
            this.btShowAnswer.Text = "Показать ответ";
            myButtonTheme2.BackColor = System.Drawing.Color.White;
            myButtonTheme2.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme2.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme2.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme2.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme2.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme2.ForeColor = System.Drawing.Color.Black;
            myButtonTheme2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btShowAnswer.Theme = myButtonTheme2;
            this.btShowAnswer.UseVisualStyleBackColor = true;
            this.btShowAnswer.Click += new System.EventHandler(this.btShowAnswer_Click);
            // 
            // plButtons
            // 
            this.plButtons.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.plButtons.Controls.Add(this.bt16);
            this.plButtons.Controls.Add(this.bt15);
            this.plButtons.Controls.Add(this.bt14);
            this.plButtons.Controls.Add(this.bt13);
            this.plButtons.Controls.Add(this.bt12);
            this.plButtons.Controls.Add(this.bt11);
            this.plButtons.Controls.Add(this.bt10);
            this.plButtons.Controls.Add(this.bt9);
            this.plButtons.Controls.Add(this.bt8);
            this.plButtons.Controls.Add(this.bt7);
            this.plButtons.Controls.Add(this.bt6);
            this.plButtons.Controls.Add(this.bt5);
            this.plButtons.Controls.Add(this.bt4);
            this.plButtons.Controls.Add(this.bt3);
            this.plButtons.Controls.Add(this.bt2);
            this.plButtons.Controls.Add(this.bt1);
            this.plButtons.Location = new System.Drawing.Point(12, 12);
            this.plButtons.Name = "plButtons";
            this.plButtons.Size = new System.Drawing.Size(828, 600);
            this.plButtons.TabIndex = 9;
            // 
            // bt16
            // 
            this.bt16.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt16.BorderRadius = 5;
            this.bt16.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt16.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt16.Location = new System.Drawing.Point(438, 330);
            this.bt16.Name = "bt16";
            this.bt16.Size = new System.Drawing.Size(139, 103);
            this.bt16.State = RememberTheWords.MyButtonState.Normal;
            this.bt16.TabIndex = 15;
            this.bt16.Text = "Ответ";
            myButtonTheme3.BackColor = System.Drawing.Color.White;
            myButtonTheme3.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme3.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme3.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme3.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme3.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme3.ForeColor = System.Drawing.Color.Black;
            myButtonTheme3.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt16.Theme = myButtonTheme3;
            this.bt16.UseVisualStyleBackColor = true;
            this.bt16.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt15
            // 
            this.bt15.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt15.BorderRadius = 5;
            this.bt15.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt15.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt15.Location = new System.Drawing.Point(293, 330);
            this.bt15.Name = "bt15";
            this.bt15.Size = new System.Drawing.Size(139, 103);
            this.bt15.State = RememberTheWords.MyButtonState.Normal;
            this.bt15.TabIndex = 14;
            this.bt15.Text = "Ответ";
            myButtonTheme4.BackColor = System.Drawing.Color.White;
            myButtonTheme4.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme4.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme4.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme4.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme4.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme4.ForeColor = System.Drawing.Color.Black;
            myButtonTheme4.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt15.Theme = myButtonTheme4;
            this.bt15.UseVisualStyleBackColor = true;
            this.bt15.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt14
            // 
            this.bt14.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt14.BorderRadius = 5;
            this.bt14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt14.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt14.Location = new System.Drawing.Point(148, 330);
            this.bt14.Name = "bt14";
            this.bt14.Size = new System.Drawing.Size(139, 103);
            this.bt14.State = RememberTheWords.MyButtonState.Normal;
            this.bt14.TabIndex = 13;
            this.bt14.Text = "Ответ";
            myButtonTheme5.BackColor = System.Drawing.Color.White;
            myButtonTheme5.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme5.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme5.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme5.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme5.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme5.ForeColor = System.Drawing.Color.Black;
            myButtonTheme5.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt14.Theme = myButtonTheme5;
            this.bt14.UseVisualStyleBackColor = true;
            this.bt14.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt13
            // 
            this.bt13.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt13.BorderRadius = 5;
            this.bt13.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt13.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt13.Location = new System.Drawing.Point(3, 330);
            this.bt13.Name = "bt13";
            this.bt13.Size = new System.Drawing.Size(139, 103);
            this.bt13.State = RememberTheWords.MyButtonState.Normal;
            this.bt13.TabIndex = 12;
            this.bt13.Text = "Ответ";
            myButtonTheme6.BackColor = System.Drawing.Color.White;
            myButtonTheme6.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme6.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme6.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme6.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme6.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme6.ForeColor = System.Drawing.Color.Black;
            myButtonTheme6.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt13.Theme = myButtonTheme6;
            this.bt13.UseVisualStyleBackColor = true;
            this.bt13.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt12
            // 
            this.bt12.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt12.BorderRadius = 5;
            this.bt12.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt12.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt12.Location = new System.Drawing.Point(438, 221);
            this.bt12.Name = "bt12";
            this.bt12.Size = new System.Drawing.Size(139, 103);
            this.bt12.State = RememberTheWords.MyButtonState.Normal;
            this.bt12.TabIndex = 11;
            this.bt12.Text = "Ответ";
            myButtonTheme7.BackColor = System.Drawing.Color.White;
            myButtonTheme7.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme7.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme7.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme7.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme7.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme7.ForeColor = System.Drawing.Color.Black;
            myButtonTheme7.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt12.Theme = myButtonTheme7;
            this.bt12.UseVisualStyleBackColor = true;
            this.bt12.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt11
            // 
            this.bt11.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt11.BorderRadius = 5;
            this.bt11.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt11.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt11.Location = new System.Drawing.Point(293, 221);
            this.bt11.Name = "bt11";
            this.bt11.Size = new System.Drawing.Size(139, 103);
            this.bt11.State = RememberTheWords.MyButtonState.Normal;
            this.bt11.TabIndex = 10;
            this.bt11.Text = "Ответ";
            myButtonTheme8.BackColor = System.Drawing.Color.White;
            myButtonTheme8.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme8.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme8.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme8.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme8.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme8.ForeColor = System.Drawing.Color.Black;
            myButtonTheme8.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt11.Theme = myButtonTheme8;
            this.bt11.UseVisualStyleBackColor = true;
            this.bt11.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt10
            // 
            this.bt10.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt10.BorderRadius = 5;
            this.bt10.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt10.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt10.Location = new System.Drawing.Point(148, 221);
            this.bt10.Name = "bt10";
            this.bt10.Size = new System.Drawing.Size(139, 103);
            this.bt10.State = RememberTheWords.MyButtonState.Normal;
            this.bt10.TabIndex = 9;
            this.bt10.Text = "Ответ";
            myButtonTheme9.BackColor = System.Drawing.Color.White;
            myButtonTheme9.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme9.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme9.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme9.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme9.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme9.ForeColor = System.Drawing.Color.Black;
            myButtonTheme9.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt10.Theme = myButtonTheme9;
            this.bt10.UseVisualStyleBackColor = true;
            this.bt10.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt9
            // 
            this.bt9.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt9.BorderRadius = 5;
            this.bt9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt9.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt9.Location = new System.Drawing.Point(3, 221);
            this.bt9.Name = "bt9";
            this.bt9.Size = new System.Drawing.Size(139, 103);
            this.bt9.State = RememberTheWords.MyButtonState.Normal;
            this.bt9.TabIndex = 8;
            this.bt9.Text = "Ответ";
            myButtonTheme10.BackColor = System.Drawing.Color.White;
            myButtonTheme10.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme10.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme10.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme10.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme10.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme10.ForeColor = System.Drawing.Color.Black;
            myButtonTheme10.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt9.Theme = myButtonTheme10;
            this.bt9.UseVisualStyleBackColor = true;
            this.bt9.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt8
            // 
            this.bt8.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt8.BorderRadius = 5;
            this.bt8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt8.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt8.Location = new System.Drawing.Point(438, 112);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(139, 103);
            this.bt8.State = RememberTheWords.MyButtonState.Normal;
            this.bt8.TabIndex = 7;
            this.bt8.Text = "Ответ";
            myButtonTheme11.BackColor = System.Drawing.Color.White;
            myButtonTheme11.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme11.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme11.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme11.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme11.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme11.ForeColor = System.Drawing.Color.Black;
            myButtonTheme11.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt8.Theme = myButtonTheme11;
            this.bt8.UseVisualStyleBackColor = true;
            this.bt8.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt7
            // 
            this.bt7.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt7.BorderRadius = 5;
            this.bt7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt7.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt7.Location = new System.Drawing.Point(293, 112);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(139, 103);
            this.bt7.State = RememberTheWords.MyButtonState.Normal;
            this.bt7.TabIndex = 6;
            this.bt7.Text = "Ответ";
            myButtonTheme12.BackColor = System.Drawing.Color.White;
            myButtonTheme12.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme12.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme12.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme12.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme12.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme12.ForeColor = System.Drawing.Color.Black;
            myButtonTheme12.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt7.Theme = myButtonTheme12;
            this.bt7.UseVisualStyleBackColor = true;
            this.bt7.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt6
            // 
            this.bt6.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt6.BorderRadius = 5;
            this.bt6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt6.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt6.Location = new System.Drawing.Point(148, 112);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(139, 103);
            this.bt6.State = RememberTheWords.MyButtonState.Normal;
            this.bt6.TabIndex = 5;
            this.bt6.Text = "Ответ";
            myButtonTheme13.BackColor = System.Drawing.Color.White;
            myButtonTheme13.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme13.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme13.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme13.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme13.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme13.ForeColor = System.Drawing.Color.Black;
            myButtonTheme13.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt6.Theme = myButtonTheme13;
            this.bt6.UseVisualStyleBackColor = true;
            this.bt6.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt5
            // 
            this.bt5.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt5.BorderRadius = 5;
            this.bt5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt5.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt5.Location = new System.Drawing.Point(3, 112);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(139, 103);
            this.bt5.State = RememberTheWords.MyButtonState.Normal;
            this.bt5.TabIndex = 4;
            this.bt5.Text = "Ответ";
            myButtonTheme14.BackColor = System.Drawing.Color.White;
            myButtonTheme14.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme14.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme14.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme14.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme14.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme14.ForeColor = System.Drawing.Color.Black;
            myButtonTheme14.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt5.Theme = myButtonTheme14;
            this.bt5.UseVisualStyleBackColor = true;
            this.bt5.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt4
            // 
            this.bt4.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt4.BorderRadius = 5;
            this.bt4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt4.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt4.Location = new System.Drawing.Point(438, 3);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(139, 103);
            this.bt4.State = RememberTheWords.MyButtonState.Normal;
            this.bt4.TabIndex = 3;
            this.bt4.Text = "Ответ";
            myButtonTheme15.BackColor = System.Drawing.Color.White;
            myButtonTheme15.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme15.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme15.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme15.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme15.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme15.ForeColor = System.Drawing.Color.Black;
            myButtonTheme15.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt4.Theme = myButtonTheme15;
            this.bt4.UseVisualStyleBackColor = true;
            this.bt4.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt3
            // 
            this.bt3.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt3.BorderRadius = 5;
            this.bt3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt3.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt3.Location = new System.Drawing.Point(293, 3);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(139, 103);
            this.bt3.State = RememberTheWords.MyButtonState.Normal;
            this.bt3.TabIndex = 2;
            this.bt3.Text = "Ответ";
            myButtonTheme16.BackColor = System.Drawing.Color.White;
            myButtonTheme16.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme16.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme16.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme16.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme16.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme16.ForeColor = System.Drawing.Color.Black;
            myButtonTheme16.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt3.Theme = myButtonTheme16;
            this.bt3.UseVisualStyleBackColor = true;
            this.bt3.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt2
            // 
            this.bt2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt2.BorderRadius = 5;
            this.bt2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt2.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt2.Location = new System.Drawing.Point(148, 3);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(139, 103);
            this.bt2.State = RememberTheWords.MyButtonState.Normal;
            this.bt2.TabIndex = 1;
            this.bt2.Text = "Ответ";
            myButtonTheme17.BackColor = System.Drawing.Color.White;
            myButtonTheme17.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme17.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme17.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme17.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme17.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme17.ForeColor = System.Drawing.Color.Black;
            myButtonTheme17.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt2.Theme = myButtonTheme17;
            this.bt2.UseVisualStyleBackColor = true;
            this.bt2.Click += new System.EventHandler(this.bt_Click);
            // 
            // bt1
            // 
            this.bt1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt1.BorderRadius = 5;
            this.bt1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt1.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
            this.bt1.Location = new System.Drawing.Point(3, 3);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(139, 103);
            this.bt1.State = RememberTheWords.MyButtonState.Normal;
            this.bt1.TabIndex = 0;
            this.bt1.Text = "Ответ";
            myButtonTheme18.BackColor = System.Drawing.Color.White;
            myButtonTheme18.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme18.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme18.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme18.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme18.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme18.ForeColor = System.Drawing.Color.Black;
            myButtonTheme18.ForeColorDisabled = System.Drawing.Color.Silver;
            this.bt1.Theme = myButtonTheme18;
            this.bt1.UseVisualStyleBackColor = true;
            this.bt1.Click += new System.EventHandler(this.bt_Click);
            // 
            // tmTimer
            // 
            this.tmTimer.Interval = 1000;
            this.tmTimer.Tick += new System.EventHandler(this.tmTimer_Tick);
            // 
            // FormMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(852, 699);
            this.Controls.Add(this.plButtons);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btShowAnswer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMatch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Поиск пары";
            this.Load += new System.EventHandler(this.FormMatch_Load);
            this.plButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MyButton btNext;
        private MyButton btShowAnswer;
        private System.Windows.Forms.Panel plButtons;
        private MyButton bt1;
        private MyButton bt16;
        private MyButton bt15;
        private MyButton bt14;
        private MyButton bt13;
        private MyButton bt12;
        private MyButton bt11;
        private MyButton bt10;
        private MyButton bt9;
        private MyButton bt8;
        private MyButton bt7;
        private MyButton bt6;
        private MyButton bt5;
        private MyButton bt4;
        private MyButton bt3;
        private MyButton bt2;
        private Timer tmTimer;
    }
}
