namespace StreamPicker
{
    partial class StreamPicker
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StreamPicker));
            this.twitchAPIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.streamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CurrentTwitch = new System.Windows.Forms.DataGridView();
            this.Quality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TwitchID = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxChallonge = new System.Windows.Forms.TextBox();
            this.comboBoxBravo = new System.Windows.Forms.ComboBox();
            this.comboBoxAlpha = new System.Windows.Forms.ComboBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.textBoxCasting = new System.Windows.Forms.TextBox();
            this.labelCasting = new System.Windows.Forms.Label();
            this.labelBravoScore = new System.Windows.Forms.Label();
            this.labelAlphaScore = new System.Windows.Forms.Label();
            this.buttonBravoAdd = new System.Windows.Forms.Button();
            this.buttonAlphaAdd = new System.Windows.Forms.Button();
            this.buttonBravoRemove = new System.Windows.Forms.Button();
            this.buttonAlphaRemove = new System.Windows.Forms.Button();
            this.textBoxBravoName = new System.Windows.Forms.TextBox();
            this.textBoxAlphaName = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.TwitchChat = new System.Windows.Forms.WebBrowser();
            this.ChannelName = new System.Windows.Forms.TextBox();
            this.TwitchChatLabel = new System.Windows.Forms.Label();
            this.StreamOverride = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.twitchAPIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTwitch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CurrentTwitch
            // 
            this.CurrentTwitch.AllowUserToAddRows = false;
            this.CurrentTwitch.AllowUserToDeleteRows = false;
            this.CurrentTwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentTwitch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CurrentTwitch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Quality,
            this.FPS,
            this.Title,
            this.TwitchID});
            this.CurrentTwitch.Location = new System.Drawing.Point(0, 0);
            this.CurrentTwitch.Name = "CurrentTwitch";
            this.CurrentTwitch.ReadOnly = true;
            this.CurrentTwitch.Size = new System.Drawing.Size(432, 335);
            this.CurrentTwitch.TabIndex = 0;
            this.CurrentTwitch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnNameClick);
            // 
            // Quality
            // 
            this.Quality.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Quality.HeaderText = "Quality";
            this.Quality.Name = "Quality";
            this.Quality.ReadOnly = true;
            this.Quality.Width = 64;
            // 
            // FPS
            // 
            this.FPS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FPS.HeaderText = "FPS";
            this.FPS.Name = "FPS";
            this.FPS.ReadOnly = true;
            this.FPS.Width = 52;
            // 
            // Title
            // 
            this.Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Title.HeaderText = "Title";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            // 
            // TwitchID
            // 
            this.TwitchID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TwitchID.HeaderText = "TwitchID";
            this.TwitchID.Name = "TwitchID";
            this.TwitchID.ReadOnly = true;
            this.TwitchID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TwitchID.Width = 75;
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshButton.Location = new System.Drawing.Point(357, 341);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(75, 23);
            this.RefreshButton.TabIndex = 1;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.textBoxChallonge);
            this.panel1.Controls.Add(this.comboBoxBravo);
            this.panel1.Controls.Add(this.comboBoxAlpha);
            this.panel1.Controls.Add(this.buttonReset);
            this.panel1.Controls.Add(this.buttonClear);
            this.panel1.Controls.Add(this.textBoxCasting);
            this.panel1.Controls.Add(this.labelCasting);
            this.panel1.Controls.Add(this.labelBravoScore);
            this.panel1.Controls.Add(this.labelAlphaScore);
            this.panel1.Controls.Add(this.buttonBravoAdd);
            this.panel1.Controls.Add(this.buttonAlphaAdd);
            this.panel1.Controls.Add(this.buttonBravoRemove);
            this.panel1.Controls.Add(this.buttonAlphaRemove);
            this.panel1.Controls.Add(this.textBoxBravoName);
            this.panel1.Controls.Add(this.textBoxAlphaName);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.textBoxTitle);
            this.panel1.Location = new System.Drawing.Point(0, 391);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(751, 100);
            this.panel1.TabIndex = 2;
            // 
            // textBoxChallonge
            // 
            this.textBoxChallonge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChallonge.Location = new System.Drawing.Point(601, 56);
            this.textBoxChallonge.Name = "textBoxChallonge";
            this.textBoxChallonge.Size = new System.Drawing.Size(138, 20);
            this.textBoxChallonge.TabIndex = 16;
            this.textBoxChallonge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxChallonge_Enter);
            // 
            // comboBoxBravo
            // 
            this.comboBoxBravo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBravo.FormattingEnabled = true;
            this.comboBoxBravo.Location = new System.Drawing.Point(373, 55);
            this.comboBoxBravo.Name = "comboBoxBravo";
            this.comboBoxBravo.Size = new System.Drawing.Size(222, 21);
            this.comboBoxBravo.TabIndex = 15;
            this.comboBoxBravo.SelectedIndexChanged += new System.EventHandler(this.comboBoxBravo_SelectedIndexChanged);
            // 
            // comboBoxAlpha
            // 
            this.comboBoxAlpha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAlpha.FormattingEnabled = true;
            this.comboBoxAlpha.Location = new System.Drawing.Point(373, 28);
            this.comboBoxAlpha.Name = "comboBoxAlpha";
            this.comboBoxAlpha.Size = new System.Drawing.Size(222, 21);
            this.comboBoxAlpha.TabIndex = 14;
            this.comboBoxAlpha.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlpha_SelectedIndexChanged);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(278, 53);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(89, 23);
            this.buttonReset.TabIndex = 13;
            this.buttonReset.Text = "Reset Teams";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.OnResetClick);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(278, 28);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(89, 23);
            this.buttonClear.TabIndex = 12;
            this.buttonClear.Text = "Clear Scores";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.OnClearClick);
            // 
            // textBoxCasting
            // 
            this.textBoxCasting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCasting.Location = new System.Drawing.Point(278, 2);
            this.textBoxCasting.Name = "textBoxCasting";
            this.textBoxCasting.Size = new System.Drawing.Size(461, 20);
            this.textBoxCasting.TabIndex = 11;
            this.textBoxCasting.Text = "Host Cohost";
            this.textBoxCasting.TextChanged += new System.EventHandler(this.OnCastingTextChanged);
            // 
            // labelCasting
            // 
            this.labelCasting.AutoSize = true;
            this.labelCasting.Location = new System.Drawing.Point(230, 5);
            this.labelCasting.Name = "labelCasting";
            this.labelCasting.Size = new System.Drawing.Size(42, 13);
            this.labelCasting.TabIndex = 10;
            this.labelCasting.Text = "Casting";
            // 
            // labelBravoScore
            // 
            this.labelBravoScore.AutoSize = true;
            this.labelBravoScore.Location = new System.Drawing.Point(180, 55);
            this.labelBravoScore.Name = "labelBravoScore";
            this.labelBravoScore.Size = new System.Drawing.Size(13, 13);
            this.labelBravoScore.TabIndex = 9;
            this.labelBravoScore.Text = "0";
            // 
            // labelAlphaScore
            // 
            this.labelAlphaScore.AutoSize = true;
            this.labelAlphaScore.Location = new System.Drawing.Point(180, 34);
            this.labelAlphaScore.Name = "labelAlphaScore";
            this.labelAlphaScore.Size = new System.Drawing.Size(13, 13);
            this.labelAlphaScore.TabIndex = 8;
            this.labelAlphaScore.Text = "0";
            // 
            // buttonBravoAdd
            // 
            this.buttonBravoAdd.Location = new System.Drawing.Point(199, 53);
            this.buttonBravoAdd.Name = "buttonBravoAdd";
            this.buttonBravoAdd.Size = new System.Drawing.Size(18, 23);
            this.buttonBravoAdd.TabIndex = 7;
            this.buttonBravoAdd.Text = "+";
            this.buttonBravoAdd.UseVisualStyleBackColor = true;
            this.buttonBravoAdd.Click += new System.EventHandler(this.OnBravoAddClick);
            // 
            // buttonAlphaAdd
            // 
            this.buttonAlphaAdd.Location = new System.Drawing.Point(199, 29);
            this.buttonAlphaAdd.Name = "buttonAlphaAdd";
            this.buttonAlphaAdd.Size = new System.Drawing.Size(18, 23);
            this.buttonAlphaAdd.TabIndex = 6;
            this.buttonAlphaAdd.Text = "+";
            this.buttonAlphaAdd.UseVisualStyleBackColor = true;
            this.buttonAlphaAdd.Click += new System.EventHandler(this.OnAlphaAddClick);
            // 
            // buttonBravoRemove
            // 
            this.buttonBravoRemove.Location = new System.Drawing.Point(156, 53);
            this.buttonBravoRemove.Name = "buttonBravoRemove";
            this.buttonBravoRemove.Size = new System.Drawing.Size(18, 23);
            this.buttonBravoRemove.TabIndex = 5;
            this.buttonBravoRemove.Text = "-";
            this.buttonBravoRemove.UseVisualStyleBackColor = true;
            this.buttonBravoRemove.Click += new System.EventHandler(this.OnBravoRemoveClick);
            // 
            // buttonAlphaRemove
            // 
            this.buttonAlphaRemove.Location = new System.Drawing.Point(156, 29);
            this.buttonAlphaRemove.Name = "buttonAlphaRemove";
            this.buttonAlphaRemove.Size = new System.Drawing.Size(18, 23);
            this.buttonAlphaRemove.TabIndex = 4;
            this.buttonAlphaRemove.Text = "-";
            this.buttonAlphaRemove.UseVisualStyleBackColor = true;
            this.buttonAlphaRemove.Click += new System.EventHandler(this.OnAlphaRemoveClick);
            // 
            // textBoxBravoName
            // 
            this.textBoxBravoName.Location = new System.Drawing.Point(3, 55);
            this.textBoxBravoName.MaxLength = 5;
            this.textBoxBravoName.Name = "textBoxBravoName";
            this.textBoxBravoName.Size = new System.Drawing.Size(150, 20);
            this.textBoxBravoName.TabIndex = 3;
            this.textBoxBravoName.TextChanged += new System.EventHandler(this.OnBravoNameTextChanged);
            // 
            // textBoxAlphaName
            // 
            this.textBoxAlphaName.Location = new System.Drawing.Point(3, 29);
            this.textBoxAlphaName.MaxLength = 5;
            this.textBoxAlphaName.Name = "textBoxAlphaName";
            this.textBoxAlphaName.Size = new System.Drawing.Size(150, 20);
            this.textBoxAlphaName.TabIndex = 2;
            this.textBoxAlphaName.TextChanged += new System.EventHandler(this.OnAlphaNameTextChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(27, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Title";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(45, 3);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(177, 20);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.Text = "Host n Cohost";
            this.textBoxTitle.TextChanged += new System.EventHandler(this.OnTitleTextChanged);
            // 
            // TwitchChat
            // 
            this.TwitchChat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TwitchChat.Location = new System.Drawing.Point(438, 0);
            this.TwitchChat.MinimumSize = new System.Drawing.Size(20, 20);
            this.TwitchChat.Name = "TwitchChat";
            this.TwitchChat.Size = new System.Drawing.Size(301, 335);
            this.TwitchChat.TabIndex = 3;
            // 
            // ChannelName
            // 
            this.ChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChannelName.Location = new System.Drawing.Point(490, 343);
            this.ChannelName.Name = "ChannelName";
            this.ChannelName.Size = new System.Drawing.Size(249, 20);
            this.ChannelName.TabIndex = 4;
            this.ChannelName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChannelName_Enter);
            // 
            // TwitchChatLabel
            // 
            this.TwitchChatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TwitchChatLabel.AutoSize = true;
            this.TwitchChatLabel.Location = new System.Drawing.Point(438, 346);
            this.TwitchChatLabel.Name = "TwitchChatLabel";
            this.TwitchChatLabel.Size = new System.Drawing.Size(46, 13);
            this.TwitchChatLabel.TabIndex = 5;
            this.TwitchChatLabel.Text = "Channel";
            // 
            // StreamOverride
            // 
            this.StreamOverride.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StreamOverride.Location = new System.Drawing.Point(57, 343);
            this.StreamOverride.Name = "StreamOverride";
            this.StreamOverride.Size = new System.Drawing.Size(294, 20);
            this.StreamOverride.TabIndex = 6;
            this.StreamOverride.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StreamOverride_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Twitch";
            // 
            // StreamPicker
            // 
            this.ClientSize = new System.Drawing.Size(751, 493);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StreamOverride);
            this.Controls.Add(this.TwitchChatLabel);
            this.Controls.Add(this.ChannelName);
            this.Controls.Add(this.TwitchChat);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.CurrentTwitch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StreamPicker";
            this.Text = "HnC Stream Picker";
            ((System.ComponentModel.ISupportInitialize)(this.twitchAPIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTwitch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource twitchAPIBindingSource;
        private System.Windows.Forms.BindingSource streamBindingSource;
        private System.Windows.Forms.DataGridView CurrentTwitch;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelBravoScore;
        private System.Windows.Forms.Label labelAlphaScore;
        private System.Windows.Forms.Button buttonBravoAdd;
        private System.Windows.Forms.Button buttonAlphaAdd;
        private System.Windows.Forms.Button buttonBravoRemove;
        private System.Windows.Forms.Button buttonAlphaRemove;
        private System.Windows.Forms.TextBox textBoxBravoName;
        private System.Windows.Forms.TextBox textBoxAlphaName;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxCasting;
        private System.Windows.Forms.Label labelCasting;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quality;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewButtonColumn TwitchID;
        private System.Windows.Forms.WebBrowser TwitchChat;
        private System.Windows.Forms.TextBox ChannelName;
        private System.Windows.Forms.Label TwitchChatLabel;
        private System.Windows.Forms.TextBox StreamOverride;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxAlpha;
        private System.Windows.Forms.ComboBox comboBoxBravo;
        private System.Windows.Forms.TextBox textBoxChallonge;
    }
}
