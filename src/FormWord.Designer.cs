using System.Windows.Forms;
using System.Drawing;

namespace RememberTheWords
{
	partial class FormWord
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lbOriginal = new System.Windows.Forms.Label();
			this.lbTranslation = new System.Windows.Forms.Label();
			this.lbTranscription = new System.Windows.Forms.Label();
			this.tbOriginal = new System.Windows.Forms.TextBox();
			this.tbTranslation = new System.Windows.Forms.TextBox();
			this.tbTranscription = new System.Windows.Forms.TextBox();
			this.btOK = new MyButton();
			this.btCancel = new MyButton();
			this.cbLearned = new System.Windows.Forms.CheckBox();
			this.myButton1 = new MyButton();
			this.myButton2 = new MyButton();
			this.myButton3 = new MyButton();
			this.myButton4 = new MyButton();
			this.myButton5 = new MyButton();
			this.myButton6 = new MyButton();
			this.myButton7 = new MyButton();
			this.myButton8 = new MyButton();
			this.myButton9 = new MyButton();
			this.myButton10 = new MyButton();
			this.myButton11 = new MyButton();
			this.SuspendLayout(); 
			// 
			// lbOriginal
			// 
			this.lbOriginal.AutoSize = true;
			this.lbOriginal.Location = new System.Drawing.Point( 12, 9 );
			this.lbOriginal.Name = "lbOriginal";
			this.lbOriginal.Size = new System.Drawing.Size( 59, 13 );
			this.lbOriginal.TabIndex = 0;
			this.lbOriginal.Text = "Оригинал:";
			// 
			// lbTranslation
			// 
			this.lbTranslation.AutoSize = true;
			this.lbTranslation.Location = new System.Drawing.Point( 12, 48 );
			this.lbTranslation.Name = "lbTranslation";
			this.lbTranslation.Size = new System.Drawing.Size( 54, 13 );
			this.lbTranslation.TabIndex = 2;
			this.lbTranslation.Text = "Перевод:";
			// 
			// lbTranscription
			// 
			this.lbTranscription.AutoSize = true;
			this.lbTranscription.Location = new System.Drawing.Point( 12, 87 );
			this.lbTranscription.Name = "lbTranscription";
			this.lbTranscription.Size = new System.Drawing.Size( 83, 13 );
			this.lbTranscription.TabIndex = 4;
			this.lbTranscription.Text = "Транскрипция:";
			// 
			// tbOriginal
			// 
			this.tbOriginal.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbOriginal.Location = new System.Drawing.Point( 12, 25 );
			this.tbOriginal.Name = "tbOriginal";
			this.tbOriginal.Size = new System.Drawing.Size( 260, 20 );
			this.tbOriginal.TabIndex = 1;
			// 
			// tbTranslation
			// 
			this.tbTranslation.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbTranslation.Location = new System.Drawing.Point( 12, 64 );
			this.tbTranslation.Name = "tbTranslation";
			this.tbTranslation.Size = new System.Drawing.Size( 260, 20 );
			this.tbTranslation.TabIndex = 3;
			// 
			// tbTranscription
			// 
			this.tbTranscription.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbTranscription.Location = new System.Drawing.Point( 12, 103 );
			this.tbTranscription.Name = "tbTranscription";
			this.tbTranscription.Size = new System.Drawing.Size( 260, 20 );
			this.tbTranscription.TabIndex = 5;
			// 
			// btOK
			// 
			this.btOK.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btOK.BorderRadius = 5;
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point( 116, 220 );
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size( 75, 23 );
			this.btOK.State = RememberTheWords.MyButtonState.Normal;
			this.btOK.TabIndex = 18;
			this.btOK.Text = "OK";
			MyButtonTheme theme0 = new MyButtonTheme();
			theme0.BackColor = Color.White;
			theme0.BackColorDisabled = Color.White;
			theme0.BackColorHover = Color.Gainsboro;
			theme0.BackColorPressed = Color.Silver;
			theme0.BorderColor = Color.Gray;
			theme0.BorderColorDisabled = Color.Silver;
			theme0.ForeColor = Color.Black;
			theme0.ForeColorDisabled = Color.Silver;
			this.btOK.Theme = theme0;
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler( this.btOK_Click );
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btCancel.BorderRadius = 5;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point( 197, 220 );
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size( 75, 23 );
			this.btCancel.State = RememberTheWords.MyButtonState.Normal;
			this.btCancel.TabIndex = 19;
			this.btCancel.Text = "Отмена";
			MyButtonTheme theme1 = new MyButtonTheme();
			theme1.BackColor = Color.White;
			theme1.BackColorDisabled = Color.White;
			theme1.BackColorHover = Color.Gainsboro;
			theme1.BackColorPressed = Color.Silver;
			theme1.BorderColor = Color.Gray;
			theme1.BorderColorDisabled = Color.Silver;
			theme1.ForeColor = Color.Black;
			theme1.ForeColorDisabled = Color.Silver;
			this.btCancel.Theme = theme1;
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// cbLearned
			// 
			this.cbLearned.AutoSize = true;
			this.cbLearned.Location = new System.Drawing.Point( 12, 190 );
			this.cbLearned.Name = "cbLearned";
			this.cbLearned.Size = new System.Drawing.Size( 102, 17 );
			this.cbLearned.TabIndex = 17;
			this.cbLearned.Text = "Слово выучено";
			this.cbLearned.UseVisualStyleBackColor = true;
			// 
			// myButton1
			// 
			this.myButton1.BorderRadius = 5;
			this.myButton1.Location = new System.Drawing.Point( 12, 129 );
			this.myButton1.Name = "myButton1";
			this.myButton1.Size = new System.Drawing.Size( 23, 23 );
			this.myButton1.State = RememberTheWords.MyButtonState.Normal;
			this.myButton1.TabIndex = 6;
			this.myButton1.Text = "Ө";
			MyButtonTheme theme2 = new MyButtonTheme();
			theme2.BackColor = Color.White;
			theme2.BackColorDisabled = Color.White;
			theme2.BackColorHover = Color.Gainsboro;
			theme2.BackColorPressed = Color.Silver;
			theme2.BorderColor = Color.Gray;
			theme2.BorderColorDisabled = Color.Silver;
			theme2.ForeColor = Color.Black;
			theme2.ForeColorDisabled = Color.Silver;
			this.myButton1.Theme = theme2;
			this.myButton1.UseVisualStyleBackColor = true;
			this.myButton1.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton2
			// 
			this.myButton2.BorderRadius = 5;
			this.myButton2.Location = new System.Drawing.Point( 41, 129 );
			this.myButton2.Name = "myButton2";
			this.myButton2.Size = new System.Drawing.Size( 23, 23 );
			this.myButton2.State = RememberTheWords.MyButtonState.Normal;
			this.myButton2.TabIndex = 7;
			this.myButton2.Text = "æ";
			MyButtonTheme theme3 = new MyButtonTheme();
			theme3.BackColor = Color.White;
			theme3.BackColorDisabled = Color.White;
			theme3.BackColorHover = Color.Gainsboro;
			theme3.BackColorPressed = Color.Silver;
			theme3.BorderColor = Color.Gray;
			theme3.BorderColorDisabled = Color.Silver;
			theme3.ForeColor = Color.Black;
			theme3.ForeColorDisabled = Color.Silver;
			this.myButton2.Theme = theme3;
			this.myButton2.UseVisualStyleBackColor = true;
			this.myButton2.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton3
			// 
			this.myButton3.BorderRadius = 5;
			this.myButton3.Location = new System.Drawing.Point( 70, 129 );
			this.myButton3.Name = "myButton3";
			this.myButton3.Size = new System.Drawing.Size( 23, 23 );
			this.myButton3.State = RememberTheWords.MyButtonState.Normal;
			this.myButton3.TabIndex = 8;
			this.myButton3.Text = "ə";
			MyButtonTheme theme4 = new MyButtonTheme();
			theme4.BackColor = Color.White;
			theme4.BackColorDisabled = Color.White;
			theme4.BackColorHover = Color.Gainsboro;
			theme4.BackColorPressed = Color.Silver;
			theme4.BorderColor = Color.Gray;
			theme4.BorderColorDisabled = Color.Silver;
			theme4.ForeColor = Color.Black;
			theme4.ForeColorDisabled = Color.Silver;
			this.myButton3.Theme = theme4;
			this.myButton3.UseVisualStyleBackColor = true;
			this.myButton3.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton4
			// 
			this.myButton4.BorderRadius = 5;
			this.myButton4.Location = new System.Drawing.Point( 99, 129 );
			this.myButton4.Name = "myButton4";
			this.myButton4.Size = new System.Drawing.Size( 23, 23 );
			this.myButton4.State = RememberTheWords.MyButtonState.Normal;
			this.myButton4.TabIndex = 9;
			this.myButton4.Text = "ʌ";
			MyButtonTheme theme5 = new MyButtonTheme();
			theme5.BackColor = Color.White;
			theme5.BackColorDisabled = Color.White;
			theme5.BackColorHover = Color.Gainsboro;
			theme5.BackColorPressed = Color.Silver;
			theme5.BorderColor = Color.Gray;
			theme5.BorderColorDisabled = Color.Silver;
			theme5.ForeColor = Color.Black;
			theme5.ForeColorDisabled = Color.Silver;
			this.myButton4.Theme = theme5;
			this.myButton4.UseVisualStyleBackColor = true;
			this.myButton4.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton5
			// 
			this.myButton5.BorderRadius = 5;
			this.myButton5.Location = new System.Drawing.Point( 128, 129 );
			this.myButton5.Name = "myButton5";
			this.myButton5.Size = new System.Drawing.Size( 23, 23 );
			this.myButton5.State = RememberTheWords.MyButtonState.Normal;
			this.myButton5.TabIndex = 10;
			this.myButton5.Text = "ʒ";
			MyButtonTheme theme6 = new MyButtonTheme();
			theme6.BackColor = Color.White;
			theme6.BackColorDisabled = Color.White;
			theme6.BackColorHover = Color.Gainsboro;
			theme6.BackColorPressed = Color.Silver;
			theme6.BorderColor = Color.Gray;
			theme6.BorderColorDisabled = Color.Silver;
			theme6.ForeColor = Color.Black;
			theme6.ForeColorDisabled = Color.Silver;
			this.myButton5.Theme = theme6;
			this.myButton5.UseVisualStyleBackColor = true;
			this.myButton5.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton6
			// 
			this.myButton6.BorderRadius = 5;
			this.myButton6.Location = new System.Drawing.Point( 157, 129 );
			this.myButton6.Name = "myButton6";
			this.myButton6.Size = new System.Drawing.Size( 23, 23 );
			this.myButton6.State = RememberTheWords.MyButtonState.Normal;
			this.myButton6.TabIndex = 11;
			this.myButton6.Text = "ɜ";
			MyButtonTheme theme7 = new MyButtonTheme();
			theme7.BackColor = Color.White;
			theme7.BackColorDisabled = Color.White;
			theme7.BackColorHover = Color.Gainsboro;
			theme7.BackColorPressed = Color.Silver;
			theme7.BorderColor = Color.Gray;
			theme7.BorderColorDisabled = Color.Silver;
			theme7.ForeColor = Color.Black;
			theme7.ForeColorDisabled = Color.Silver;
			this.myButton6.Theme = theme7;
			this.myButton6.UseVisualStyleBackColor = true;
			this.myButton6.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton7
			// 
			this.myButton7.BorderRadius = 5;
			this.myButton7.Location = new System.Drawing.Point( 186, 129 );
			this.myButton7.Name = "myButton7";
			this.myButton7.Size = new System.Drawing.Size( 23, 23 );
			this.myButton7.State = RememberTheWords.MyButtonState.Normal;
			this.myButton7.TabIndex = 12;
			this.myButton7.Text = "ɔ";
			MyButtonTheme theme8 = new MyButtonTheme();
			theme8.BackColor = Color.White;
			theme8.BackColorDisabled = Color.White;
			theme8.BackColorHover = Color.Gainsboro;
			theme8.BackColorPressed = Color.Silver;
			theme8.BorderColor = Color.Gray;
			theme8.BorderColorDisabled = Color.Silver;
			theme8.ForeColor = Color.Black;
			theme8.ForeColorDisabled = Color.Silver;
			this.myButton7.Theme = theme8;
			this.myButton7.UseVisualStyleBackColor = true;
			this.myButton7.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton8
			// 
			this.myButton8.BorderRadius = 5;
			this.myButton8.Location = new System.Drawing.Point( 215, 129 );
			this.myButton8.Name = "myButton8";
			this.myButton8.Size = new System.Drawing.Size( 23, 23 );
			this.myButton8.State = RememberTheWords.MyButtonState.Normal;
			this.myButton8.TabIndex = 13;
			this.myButton8.Text = "ʃ";
			MyButtonTheme theme9 = new MyButtonTheme();
			theme9.BackColor = Color.White;
			theme9.BackColorDisabled = Color.White;
			theme9.BackColorHover = Color.Gainsboro;
			theme9.BackColorPressed = Color.Silver;
			theme9.BorderColor = Color.Gray;
			theme9.BorderColorDisabled = Color.Silver;
			theme9.ForeColor = Color.Black;
			theme9.ForeColorDisabled = Color.Silver;
			this.myButton8.Theme = theme9;
			this.myButton8.UseVisualStyleBackColor = true;
			this.myButton8.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton9
			// 
			this.myButton9.BorderRadius = 5;
			this.myButton9.Location = new System.Drawing.Point( 244, 129 );
			this.myButton9.Name = "myButton9";
			this.myButton9.Size = new System.Drawing.Size( 23, 23 );
			this.myButton9.State = RememberTheWords.MyButtonState.Normal;
			this.myButton9.TabIndex = 14;
			this.myButton9.Text = "ŋ";
			MyButtonTheme theme10 = new MyButtonTheme();
			theme10.BackColor = Color.White;
			theme10.BackColorDisabled = Color.White;
			theme10.BackColorHover = Color.Gainsboro;
			theme10.BackColorPressed = Color.Silver;
			theme10.BorderColor = Color.Gray;
			theme10.BorderColorDisabled = Color.Silver;
			theme10.ForeColor = Color.Black;
			theme10.ForeColorDisabled = Color.Silver;
			this.myButton9.Theme = theme10;
			this.myButton9.UseVisualStyleBackColor = true;
			this.myButton9.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton10
			// 
			this.myButton10.BorderRadius = 5;
			this.myButton10.Location = new System.Drawing.Point( 12, 157 );
			this.myButton10.Name = "myButton10";
			this.myButton10.Size = new System.Drawing.Size( 23, 23 );
			this.myButton10.State = RememberTheWords.MyButtonState.Normal;
			this.myButton10.TabIndex = 15;
			this.myButton10.Text = "ɑ";
			MyButtonTheme theme11 = new MyButtonTheme();
			theme11.BackColor = Color.White;
			theme11.BackColorDisabled = Color.White;
			theme11.BackColorHover = Color.Gainsboro;
			theme11.BackColorPressed = Color.Silver;
			theme11.BorderColor = Color.Gray;
			theme11.BorderColorDisabled = Color.Silver;
			theme11.ForeColor = Color.Black;
			theme11.ForeColorDisabled = Color.Silver;
			this.myButton10.Theme = theme11;
			this.myButton10.UseVisualStyleBackColor = true;
			this.myButton10.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// myButton11
			// 
			this.myButton11.BorderRadius = 5;
			this.myButton11.Location = new System.Drawing.Point( 41, 158 );
			this.myButton11.Name = "myButton11";
			this.myButton11.Size = new System.Drawing.Size( 23, 23 );
			this.myButton11.State = RememberTheWords.MyButtonState.Normal;
			this.myButton11.TabIndex = 16;
			this.myButton11.Text = "ɒ";
			MyButtonTheme theme12 = new MyButtonTheme();
			theme12.BackColor = Color.White;
			theme12.BackColorDisabled = Color.White;
			theme12.BackColorHover = Color.Gainsboro;
			theme12.BackColorPressed = Color.Silver;
			theme12.BorderColor = Color.Gray;
			theme12.BorderColorDisabled = Color.Silver;
			theme12.ForeColor = Color.Black;
			theme12.ForeColorDisabled = Color.Silver;
			this.myButton11.Theme = theme12;
			this.myButton11.UseVisualStyleBackColor = true;
			this.myButton11.Click += new System.EventHandler( this.btTranscription_Click );
			// 
			// FormWord
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size( 284, 255 );
			this.Controls.Add( this.myButton11 );
			this.Controls.Add( this.myButton10 );
			this.Controls.Add( this.myButton9 );
			this.Controls.Add( this.myButton8 );
			this.Controls.Add( this.myButton7 );
			this.Controls.Add( this.myButton6 );
			this.Controls.Add( this.myButton5 );
			this.Controls.Add( this.myButton4 );
			this.Controls.Add( this.myButton3 );
			this.Controls.Add( this.myButton2 );
			this.Controls.Add( this.myButton1 );
			this.Controls.Add( this.cbLearned );
			this.Controls.Add( this.btCancel );
			this.Controls.Add( this.btOK );
			this.Controls.Add( this.tbTranscription );
			this.Controls.Add( this.tbTranslation );
			this.Controls.Add( this.tbOriginal );
			this.Controls.Add( this.lbTranscription );
			this.Controls.Add( this.lbTranslation );
			this.Controls.Add( this.lbOriginal );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWord";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Слово";
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lbOriginal;
		private System.Windows.Forms.Label lbTranslation;
		private System.Windows.Forms.Label lbTranscription;
		private System.Windows.Forms.TextBox tbOriginal;
		private System.Windows.Forms.TextBox tbTranslation;
		private System.Windows.Forms.TextBox tbTranscription;
		private MyButton btOK;
		private MyButton btCancel;
		private System.Windows.Forms.CheckBox cbLearned;
		private MyButton myButton1;
		private MyButton myButton2;
		private MyButton myButton3;
		private MyButton myButton4;
		private MyButton myButton5;
		private MyButton myButton6;
		private MyButton myButton7;
		private MyButton myButton8;
		private MyButton myButton9;
		private MyButton myButton10;
		private MyButton myButton11;
	}
}
