namespace RememberTheWords
{
    partial class FormMain
    {
        private MyButton btCard;
        private MyButton btSelect;
        private MyButton btMatch;
        private MyButton btLetters;
        private MyButton btWords;
        private MyButton btAbout;
        private MyButton btHelp;
        private System.Windows.Forms.Label lbDivider;
        private System.Windows.Forms.Label lbWordsListTitle;
        private System.Windows.Forms.Label lbWordsList;
        private System.Windows.Forms.Label lbLearnedWordsTitle;
        private System.Windows.Forms.Label lbUnlearnedWordsTitle;
        private System.Windows.Forms.Label lbLearnedWords;
        private System.Windows.Forms.Label lbUnlearnedWords;
        private MyButton btChangeList;
        private MyButton btSettings;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            RememberTheWords.MyButtonTheme _theme1 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme2 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme3 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme4 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme5 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme6 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme7 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme8 = new RememberTheWords.MyButtonTheme();
            RememberTheWords.MyButtonTheme _theme9 = new RememberTheWords.MyButtonTheme();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lbDivider = new System.Windows.Forms.Label();
            this.lbWordsListTitle = new System.Windows.Forms.Label();
            this.lbWordsList = new System.Windows.Forms.Label();
            this.lbLearnedWordsTitle = new System.Windows.Forms.Label();
            this.lbUnlearnedWordsTitle = new System.Windows.Forms.Label();
            this.lbLearnedWords = new System.Windows.Forms.Label();
            this.lbUnlearnedWords = new System.Windows.Forms.Label();
            this.btChangeList = new RememberTheWords.MyButton();
            this.btHelp = new RememberTheWords.MyButton();
            this.btAbout = new RememberTheWords.MyButton();
            this.btWords = new RememberTheWords.MyButton();
            this.btCard = new RememberTheWords.MyButton();
            this.btSelect = new RememberTheWords.MyButton();
            this.btMatch = new RememberTheWords.MyButton();
            this.btLetters = new RememberTheWords.MyButton();
            this.btSettings = new RememberTheWords.MyButton();
            this.SuspendLayout();
            // 
            // lbDivider
            // 
            this.lbDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDivider.BackColor = System.Drawing.Color.Silver;
            this.lbDivider.Location = new System.Drawing.Point(407, 12);
            this.lbDivider.MaximumSize = new System.Drawing.Size(1, 10000);
            this.lbDivider.MinimumSize = new System.Drawing.Size(1, 100);
            this.lbDivider.Name = "lbDivider";
            this.lbDivider.Size = new System.Drawing.Size(1, 418);
            this.lbDivider.TabIndex = 7;
            this.lbDivider.Text = "label1";
            // 
            // lbWordsListTitle
            // 
            this.lbWordsListTitle.AutoSize = true;
            this.lbWordsListTitle.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbWordsListTitle.Location = new System.Drawing.Point(421, 12);
            this.lbWordsListTitle.Name = "lbWordsListTitle";
            this.lbWordsListTitle.Size = new System.Drawing.Size(117, 22);
            this.lbWordsListTitle.TabIndex = 8;
            this.lbWordsListTitle.Text = "Список слов:";
            // 
            // lbWordsList
            // 
            this.lbWordsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWordsList.AutoEllipsis = true;
            this.lbWordsList.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbWordsList.Location = new System.Drawing.Point(544, 12);
            this.lbWordsList.Name = "lbWordsList";
            this.lbWordsList.Size = new System.Drawing.Size(259, 32);
            this.lbWordsList.TabIndex = 9;
            this.lbWordsList.Text = "Мой список слов. Очень длинное название";
            // 
            // lbLearnedWordsTitle
            // 
            this.lbLearnedWordsTitle.AutoSize = true;
            this.lbLearnedWordsTitle.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbLearnedWordsTitle.Location = new System.Drawing.Point(451, 44);
            this.lbLearnedWordsTitle.Name = "lbLearnedWordsTitle";
            this.lbLearnedWordsTitle.Size = new System.Drawing.Size(87, 22);
            this.lbLearnedWordsTitle.TabIndex = 11;
            this.lbLearnedWordsTitle.Text = "Выучено:";
            // 
            // lbUnlearnedWordsTitle
            // 
            this.lbUnlearnedWordsTitle.AutoSize = true;
            this.lbUnlearnedWordsTitle.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbUnlearnedWordsTitle.Location = new System.Drawing.Point(431, 76);
            this.lbUnlearnedWordsTitle.Name = "lbUnlearnedWordsTitle";
            this.lbUnlearnedWordsTitle.Size = new System.Drawing.Size(107, 22);
            this.lbUnlearnedWordsTitle.TabIndex = 12;
            this.lbUnlearnedWordsTitle.Text = "В процессе:";
            // 
            // lbLearnedWords
            // 
            this.lbLearnedWords.AutoSize = true;
            this.lbLearnedWords.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbLearnedWords.ForeColor = System.Drawing.Color.Green;
            this.lbLearnedWords.Location = new System.Drawing.Point(544, 44);
            this.lbLearnedWords.Name = "lbLearnedWords";
            this.lbLearnedWords.Size = new System.Drawing.Size(20, 22);
            this.lbLearnedWords.TabIndex = 13;
            this.lbLearnedWords.Text = "0";
            // 
            // lbUnlearnedWords
            // 
            this.lbUnlearnedWords.AutoSize = true;
            this.lbUnlearnedWords.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lbUnlearnedWords.ForeColor = System.Drawing.Color.Chocolate;
            this.lbUnlearnedWords.Location = new System.Drawing.Point(544, 76);
            this.lbUnlearnedWords.Name = "lbUnlearnedWords";
            this.lbUnlearnedWords.Size = new System.Drawing.Size(20, 22);
            this.lbUnlearnedWords.TabIndex = 14;
            this.lbUnlearnedWords.Text = "0";
            // 
            // btChangeList
            // 
            this.btChangeList.BorderRadius = 5;
            this.btChangeList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChangeList.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btChangeList.Location = new System.Drawing.Point(424, 174);
            this.btChangeList.Name = "btChangeList";
            this.btChangeList.Size = new System.Drawing.Size(379, 50);
            this.btChangeList.State = RememberTheWords.MyButtonState.Normal;
            this.btChangeList.TabIndex = 15;
            this.btChangeList.Text = "Сменить список слов";
            _theme1.BackColor = System.Drawing.Color.White;
            _theme1.BackColorDisabled = System.Drawing.Color.White;
            _theme1.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme1.BackColorPressed = System.Drawing.Color.Silver;
            _theme1.BorderColor = System.Drawing.Color.Gray;
            _theme1.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme1.ForeColor = System.Drawing.Color.Black;
            _theme1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btChangeList.Theme = _theme1;
            this.btChangeList.UseVisualStyleBackColor = true;
            this.btChangeList.Click += new System.EventHandler(this.btChangeList_Click);
            // 
            // btHelp
            // 
            this.btHelp.BorderRadius = 5;
            this.btHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHelp.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btHelp.Location = new System.Drawing.Point(424, 380);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(194, 50);
            this.btHelp.State = RememberTheWords.MyButtonState.Normal;
            this.btHelp.TabIndex = 5;
            this.btHelp.Text = "Помощь";
            _theme2.BackColor = System.Drawing.Color.White;
            _theme2.BackColorDisabled = System.Drawing.Color.White;
            _theme2.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme2.BackColorPressed = System.Drawing.Color.Silver;
            _theme2.BorderColor = System.Drawing.Color.Gray;
            _theme2.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme2.ForeColor = System.Drawing.Color.Black;
            _theme2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btHelp.Theme = _theme2;
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // btAbout
            // 
            this.btAbout.BorderRadius = 5;
            this.btAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAbout.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btAbout.Location = new System.Drawing.Point(624, 380);
            this.btAbout.Name = "btAbout";
            this.btAbout.Size = new System.Drawing.Size(179, 50);
            this.btAbout.State = RememberTheWords.MyButtonState.Normal;
            this.btAbout.TabIndex = 6;
            this.btAbout.Text = "О программе";
            _theme3.BackColor = System.Drawing.Color.White;
            _theme3.BackColorDisabled = System.Drawing.Color.White;
            _theme3.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme3.BackColorPressed = System.Drawing.Color.Silver;
            _theme3.BorderColor = System.Drawing.Color.Gray;
            _theme3.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme3.ForeColor = System.Drawing.Color.Black;
            _theme3.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btAbout.Theme = _theme3;
            this.btAbout.UseVisualStyleBackColor = true;
            this.btAbout.Click += new System.EventHandler(this.btAbout_Click);
            // 
            // btWords
            // 
            this.btWords.BorderRadius = 5;
            this.btWords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btWords.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btWords.Location = new System.Drawing.Point(424, 118);
            this.btWords.Name = "btWords";
            this.btWords.Size = new System.Drawing.Size(379, 50);
            this.btWords.State = RememberTheWords.MyButtonState.Normal;
            this.btWords.TabIndex = 4;
            this.btWords.Text = "Слова";
            _theme4.BackColor = System.Drawing.Color.White;
            _theme4.BackColorDisabled = System.Drawing.Color.White;
            _theme4.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme4.BackColorPressed = System.Drawing.Color.Silver;
            _theme4.BorderColor = System.Drawing.Color.Gray;
            _theme4.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme4.ForeColor = System.Drawing.Color.Black;
            _theme4.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btWords.Theme = _theme4;
            this.btWords.UseVisualStyleBackColor = true;
            this.btWords.Click += new System.EventHandler(this.btWords_Click);
            // 
            // btCard
            // 
            this.btCard.BorderRadius = 5;
            this.btCard.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btCard.Location = new System.Drawing.Point(12, 12);
            this.btCard.Name = "btCard";
            this.btCard.Size = new System.Drawing.Size(379, 100);
            this.btCard.State = RememberTheWords.MyButtonState.Normal;
            this.btCard.TabIndex = 0;
            this.btCard.Text = "Карточка";
            _theme5.BackColor = System.Drawing.Color.White;
            _theme5.BackColorDisabled = System.Drawing.Color.White;
            _theme5.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme5.BackColorPressed = System.Drawing.Color.Silver;
            _theme5.BorderColor = System.Drawing.Color.Gray;
            _theme5.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme5.ForeColor = System.Drawing.Color.Black;
            _theme5.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btCard.Theme = _theme5;
            this.btCard.UseVisualStyleBackColor = true;
            this.btCard.Click += new System.EventHandler(this.btCard_Click);
            // 
            // btSelect
            // 
            this.btSelect.BorderRadius = 5;
            this.btSelect.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btSelect.Location = new System.Drawing.Point(12, 118);
            this.btSelect.Name = "btSelect";
            this.btSelect.Size = new System.Drawing.Size(379, 100);
            this.btSelect.State = RememberTheWords.MyButtonState.Normal;
            this.btSelect.TabIndex = 1;
            this.btSelect.Text = "Выбор ответа";
            _theme6.BackColor = System.Drawing.Color.White;
            _theme6.BackColorDisabled = System.Drawing.Color.White;
            _theme6.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme6.BackColorPressed = System.Drawing.Color.Silver;
            _theme6.BorderColor = System.Drawing.Color.Gray;
            _theme6.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme6.ForeColor = System.Drawing.Color.Black;
            _theme6.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btSelect.Theme = _theme6;
            this.btSelect.UseVisualStyleBackColor = true;
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // btMatch
            // 
            this.btMatch.BorderRadius = 5;
            this.btMatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMatch.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btMatch.Location = new System.Drawing.Point(12, 224);
            this.btMatch.Name = "btMatch";
            this.btMatch.Size = new System.Drawing.Size(379, 100);
            this.btMatch.State = RememberTheWords.MyButtonState.Normal;
            this.btMatch.TabIndex = 2;
            this.btMatch.Text = "Поиск пары";
            _theme7.BackColor = System.Drawing.Color.White;
            _theme7.BackColorDisabled = System.Drawing.Color.White;
            _theme7.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme7.BackColorPressed = System.Drawing.Color.Silver;
            _theme7.BorderColor = System.Drawing.Color.Gray;
            _theme7.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme7.ForeColor = System.Drawing.Color.Black;
            _theme7.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btMatch.Theme = _theme7;
            this.btMatch.UseVisualStyleBackColor = true;
            this.btMatch.Click += new System.EventHandler(this.btMatch_Click);
            // 
            // btLetters
            // 
            this.btLetters.BorderRadius = 5;
            this.btLetters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLetters.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btLetters.Location = new System.Drawing.Point(12, 330);
            this.btLetters.Name = "btLetters";
            this.btLetters.Size = new System.Drawing.Size(379, 100);
            this.btLetters.State = RememberTheWords.MyButtonState.Normal;
            this.btLetters.TabIndex = 3;
            this.btLetters.Text = "Слово из букв";
            _theme8.BackColor = System.Drawing.Color.White;
            _theme8.BackColorDisabled = System.Drawing.Color.White;
            _theme8.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme8.BackColorPressed = System.Drawing.Color.Silver;
            _theme8.BorderColor = System.Drawing.Color.Gray;
            _theme8.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme8.ForeColor = System.Drawing.Color.Black;
            _theme8.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btLetters.Theme = _theme8;
            this.btLetters.UseVisualStyleBackColor = true;
            this.btLetters.Click += new System.EventHandler(this.btLetters_Click);
            // 
            // btSettings
            // 
            this.btSettings.BorderRadius = 5;
            this.btSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSettings.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btSettings.Location = new System.Drawing.Point(424, 324);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(379, 50);
            this.btSettings.State = RememberTheWords.MyButtonState.Normal;
            this.btSettings.TabIndex = 16;
            this.btSettings.Text = "Настройки";
            _theme9.BackColor = System.Drawing.Color.White;
            _theme9.BackColorDisabled = System.Drawing.Color.White;
            _theme9.BackColorHover = System.Drawing.Color.Gainsboro;
            _theme9.BackColorPressed = System.Drawing.Color.Silver;
            _theme9.BorderColor = System.Drawing.Color.Gray;
            _theme9.BorderColorDisabled = System.Drawing.Color.Silver;
            _theme9.ForeColor = System.Drawing.Color.Black;
            _theme9.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btSettings.Theme = _theme9;
            this.btSettings.UseVisualStyleBackColor = true;
            this.btSettings.Click += new System.EventHandler(this.btSettings_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(815, 442);
            this.Controls.Add(this.btSettings);
            this.Controls.Add(this.btChangeList);
            this.Controls.Add(this.lbUnlearnedWords);
            this.Controls.Add(this.lbLearnedWords);
            this.Controls.Add(this.lbUnlearnedWordsTitle);
            this.Controls.Add(this.lbLearnedWordsTitle);
            this.Controls.Add(this.lbWordsList);
            this.Controls.Add(this.lbWordsListTitle);
            this.Controls.Add(this.lbDivider);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btAbout);
            this.Controls.Add(this.btWords);
            this.Controls.Add(this.btCard);
            this.Controls.Add(this.btSelect);
            this.Controls.Add(this.btMatch);
            this.Controls.Add(this.btLetters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Запомни Слова!";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
