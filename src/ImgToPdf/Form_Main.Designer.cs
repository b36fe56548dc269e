namespace Img2Pdf
{
    partial class Form_Main
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Input = new System.Windows.Forms.TextBox();
            this.textBox_Output = new System.Windows.Forms.TextBox();
            this.checkBox_OutputAnotherFolder = new System.Windows.Forms.CheckBox();
            this.button_SelectInput = new System.Windows.Forms.Button();
            this.button_SelectOutput = new System.Windows.Forms.Button();
            this.groupBox_SupportImageType = new System.Windows.Forms.GroupBox();
            this.checkBox_Tiff = new System.Windows.Forms.CheckBox();
            this.checkBox_Png = new System.Windows.Forms.CheckBox();
            this.checkBox_Jpg = new System.Windows.Forms.CheckBox();
            this.checkBox_Gif = new System.Windows.Forms.CheckBox();
            this.checkBox_Bmp = new System.Windows.Forms.CheckBox();
            this.checkBox_IncludeSubFolder = new System.Windows.Forms.CheckBox();
            this.button_Convert = new System.Windows.Forms.Button();
            this.progressBar_Main = new System.Windows.Forms.ProgressBar();
            this.dlgFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox_Margin = new System.Windows.Forms.GroupBox();
            this.textBox_MarginRight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_MarginLeft = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_MarginBottom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_MarginTop = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.linkLabel_Aizu = new System.Windows.Forms.LinkLabel();
            this.linkLabel_HQ = new System.Windows.Forms.LinkLabel();
            this.groupBox_SupportImageType.SuspendLayout();
            this.groupBox_Margin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "入力フォルダ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "出力フォルダ";
            // 
            // textBox_Input
            // 
            this.textBox_Input.Location = new System.Drawing.Point(97, 29);
            this.textBox_Input.Name = "textBox_Input";
            this.textBox_Input.Size = new System.Drawing.Size(434, 19);
            this.textBox_Input.TabIndex = 0;
            // 
            // textBox_Output
            // 
            this.textBox_Output.Location = new System.Drawing.Point(97, 76);
            this.textBox_Output.Name = "textBox_Output";
            this.textBox_Output.Size = new System.Drawing.Size(434, 19);
            this.textBox_Output.TabIndex = 4;
            // 
            // checkBox_OutputAnotherFolder
            // 
            this.checkBox_OutputAnotherFolder.AutoSize = true;
            this.checkBox_OutputAnotherFolder.Checked = true;
            this.checkBox_OutputAnotherFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OutputAnotherFolder.Location = new System.Drawing.Point(97, 54);
            this.checkBox_OutputAnotherFolder.Name = "checkBox_OutputAnotherFolder";
            this.checkBox_OutputAnotherFolder.Size = new System.Drawing.Size(104, 16);
            this.checkBox_OutputAnotherFolder.TabIndex = 2;
            this.checkBox_OutputAnotherFolder.Text = "別フォルダに出力";
            this.checkBox_OutputAnotherFolder.UseVisualStyleBackColor = true;
            this.checkBox_OutputAnotherFolder.CheckedChanged += new System.EventHandler(this.checkBox_OutputAnotherFolder_CheckedChanged);
            // 
            // button_SelectInput
            // 
            this.button_SelectInput.Location = new System.Drawing.Point(537, 27);
            this.button_SelectInput.Name = "button_SelectInput";
            this.button_SelectInput.Size = new System.Drawing.Size(75, 23);
            this.button_SelectInput.TabIndex = 1;
            this.button_SelectInput.Text = "選択";
            this.button_SelectInput.UseVisualStyleBackColor = true;
            this.button_SelectInput.Click += new System.EventHandler(this.button_SelectInput_Click);
            // 
            // button_SelectOutput
            // 
            this.button_SelectOutput.Location = new System.Drawing.Point(536, 74);
            this.button_SelectOutput.Name = "button_SelectOutput";
            this.button_SelectOutput.Size = new System.Drawing.Size(75, 23);
            this.button_SelectOutput.TabIndex = 5;
            this.button_SelectOutput.Text = "選択";
            this.button_SelectOutput.UseVisualStyleBackColor = true;
            this.button_SelectOutput.Click += new System.EventHandler(this.button_SelectOutput_Click);
            // 
            // groupBox_SupportImageType
            // 
            this.groupBox_SupportImageType.Controls.Add(this.checkBox_Tiff);
            this.groupBox_SupportImageType.Controls.Add(this.checkBox_Png);
            this.groupBox_SupportImageType.Controls.Add(this.checkBox_Jpg);
            this.groupBox_SupportImageType.Controls.Add(this.checkBox_Gif);
            this.groupBox_SupportImageType.Controls.Add(this.checkBox_Bmp);
            this.groupBox_SupportImageType.Location = new System.Drawing.Point(14, 106);
            this.groupBox_SupportImageType.Name = "groupBox_SupportImageType";
            this.groupBox_SupportImageType.Size = new System.Drawing.Size(398, 43);
            this.groupBox_SupportImageType.TabIndex = 5;
            this.groupBox_SupportImageType.TabStop = false;
            this.groupBox_SupportImageType.Text = "対象の画像ファイル";
            // 
            // checkBox_Tiff
            // 
            this.checkBox_Tiff.AutoSize = true;
            this.checkBox_Tiff.Checked = true;
            this.checkBox_Tiff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Tiff.Location = new System.Drawing.Point(310, 18);
            this.checkBox_Tiff.Name = "checkBox_Tiff";
            this.checkBox_Tiff.Size = new System.Drawing.Size(71, 16);
            this.checkBox_Tiff.TabIndex = 10;
            this.checkBox_Tiff.Text = "TIFF/TIF";
            this.checkBox_Tiff.UseVisualStyleBackColor = true;
            // 
            // checkBox_Png
            // 
            this.checkBox_Png.AutoSize = true;
            this.checkBox_Png.Checked = true;
            this.checkBox_Png.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Png.Location = new System.Drawing.Point(244, 18);
            this.checkBox_Png.Name = "checkBox_Png";
            this.checkBox_Png.Size = new System.Drawing.Size(47, 16);
            this.checkBox_Png.TabIndex = 9;
            this.checkBox_Png.Text = "PNG";
            this.checkBox_Png.UseVisualStyleBackColor = true;
            // 
            // checkBox_Jpg
            // 
            this.checkBox_Jpg.AutoSize = true;
            this.checkBox_Jpg.Checked = true;
            this.checkBox_Jpg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Jpg.Location = new System.Drawing.Point(148, 18);
            this.checkBox_Jpg.Name = "checkBox_Jpg";
            this.checkBox_Jpg.Size = new System.Drawing.Size(81, 16);
            this.checkBox_Jpg.TabIndex = 8;
            this.checkBox_Jpg.Text = "JPEG/JPG";
            this.checkBox_Jpg.UseVisualStyleBackColor = true;
            // 
            // checkBox_Gif
            // 
            this.checkBox_Gif.AutoSize = true;
            this.checkBox_Gif.Checked = true;
            this.checkBox_Gif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Gif.Location = new System.Drawing.Point(83, 18);
            this.checkBox_Gif.Name = "checkBox_Gif";
            this.checkBox_Gif.Size = new System.Drawing.Size(42, 16);
            this.checkBox_Gif.TabIndex = 7;
            this.checkBox_Gif.Text = "GIF";
            this.checkBox_Gif.UseVisualStyleBackColor = true;
            // 
            // checkBox_Bmp
            // 
            this.checkBox_Bmp.AutoSize = true;
            this.checkBox_Bmp.Checked = true;
            this.checkBox_Bmp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Bmp.Location = new System.Drawing.Point(15, 18);
            this.checkBox_Bmp.Name = "checkBox_Bmp";
            this.checkBox_Bmp.Size = new System.Drawing.Size(48, 16);
            this.checkBox_Bmp.TabIndex = 6;
            this.checkBox_Bmp.Text = "BMP";
            this.checkBox_Bmp.UseVisualStyleBackColor = true;
            // 
            // checkBox_IncludeSubFolder
            // 
            this.checkBox_IncludeSubFolder.AutoSize = true;
            this.checkBox_IncludeSubFolder.Checked = true;
            this.checkBox_IncludeSubFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_IncludeSubFolder.Location = new System.Drawing.Point(225, 54);
            this.checkBox_IncludeSubFolder.Name = "checkBox_IncludeSubFolder";
            this.checkBox_IncludeSubFolder.Size = new System.Drawing.Size(109, 16);
            this.checkBox_IncludeSubFolder.TabIndex = 3;
            this.checkBox_IncludeSubFolder.Text = "サブフォルダを含む";
            this.checkBox_IncludeSubFolder.UseVisualStyleBackColor = true;
            // 
            // button_Convert
            // 
            this.button_Convert.Location = new System.Drawing.Point(432, 160);
            this.button_Convert.Name = "button_Convert";
            this.button_Convert.Size = new System.Drawing.Size(180, 32);
            this.button_Convert.TabIndex = 15;
            this.button_Convert.Text = "変換開始";
            this.button_Convert.UseVisualStyleBackColor = true;
            this.button_Convert.Click += new System.EventHandler(this.button_Convert_Click);
            // 
            // progressBar_Main
            // 
            this.progressBar_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar_Main.Location = new System.Drawing.Point(0, 228);
            this.progressBar_Main.Name = "progressBar_Main";
            this.progressBar_Main.Size = new System.Drawing.Size(623, 23);
            this.progressBar_Main.TabIndex = 7;
            // 
            // groupBox_Margin
            // 
            this.groupBox_Margin.Controls.Add(this.textBox_MarginRight);
            this.groupBox_Margin.Controls.Add(this.label6);
            this.groupBox_Margin.Controls.Add(this.textBox_MarginLeft);
            this.groupBox_Margin.Controls.Add(this.label5);
            this.groupBox_Margin.Controls.Add(this.textBox_MarginBottom);
            this.groupBox_Margin.Controls.Add(this.label4);
            this.groupBox_Margin.Controls.Add(this.textBox_MarginTop);
            this.groupBox_Margin.Controls.Add(this.label3);
            this.groupBox_Margin.Location = new System.Drawing.Point(14, 155);
            this.groupBox_Margin.Name = "groupBox_Margin";
            this.groupBox_Margin.Size = new System.Drawing.Size(398, 43);
            this.groupBox_Margin.TabIndex = 8;
            this.groupBox_Margin.TabStop = false;
            this.groupBox_Margin.Text = "余白（ピクセル単位）";
            // 
            // textBox_MarginRight
            // 
            this.textBox_MarginRight.Location = new System.Drawing.Point(324, 18);
            this.textBox_MarginRight.Name = "textBox_MarginRight";
            this.textBox_MarginRight.Size = new System.Drawing.Size(48, 19);
            this.textBox_MarginRight.TabIndex = 14;
            this.textBox_MarginRight.Text = "0";
            this.textBox_MarginRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_MarginRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(301, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "右";
            // 
            // textBox_MarginLeft
            // 
            this.textBox_MarginLeft.Location = new System.Drawing.Point(231, 18);
            this.textBox_MarginLeft.Name = "textBox_MarginLeft";
            this.textBox_MarginLeft.Size = new System.Drawing.Size(48, 19);
            this.textBox_MarginLeft.TabIndex = 13;
            this.textBox_MarginLeft.Text = "0";
            this.textBox_MarginLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_MarginLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(208, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "左";
            // 
            // textBox_MarginBottom
            // 
            this.textBox_MarginBottom.Location = new System.Drawing.Point(139, 18);
            this.textBox_MarginBottom.Name = "textBox_MarginBottom";
            this.textBox_MarginBottom.Size = new System.Drawing.Size(48, 19);
            this.textBox_MarginBottom.TabIndex = 12;
            this.textBox_MarginBottom.Text = "0";
            this.textBox_MarginBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_MarginBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "下";
            // 
            // textBox_MarginTop
            // 
            this.textBox_MarginTop.Location = new System.Drawing.Point(51, 18);
            this.textBox_MarginTop.Name = "textBox_MarginTop";
            this.textBox_MarginTop.Size = new System.Drawing.Size(48, 19);
            this.textBox_MarginTop.TabIndex = 11;
            this.textBox_MarginTop.Text = "0";
            this.textBox_MarginTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_MarginTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "上";
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Logo.Image = global::Img2Pdf.Properties.Resources.logo;
            this.pictureBox_Logo.Location = new System.Drawing.Point(482, 2);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(130, 24);
            this.pictureBox_Logo.TabIndex = 33;
            this.pictureBox_Logo.TabStop = false;
            this.pictureBox_Logo.Click += new System.EventHandler(this.pictureBox_Logo_Click);
            // 
            // linkLabel_Aizu
            // 
            this.linkLabel_Aizu.AutoSize = true;
            this.linkLabel_Aizu.Location = new System.Drawing.Point(475, 210);
            this.linkLabel_Aizu.Name = "linkLabel_Aizu";
            this.linkLabel_Aizu.Size = new System.Drawing.Size(137, 12);
            this.linkLabel_Aizu.TabIndex = 37;
            this.linkLabel_Aizu.TabStop = true;
            this.linkLabel_Aizu.Text = "http://branch.vendor-site.example/";
            this.linkLabel_Aizu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Aizu_LinkClicked);
            // 
            // linkLabel_HQ
            // 
            this.linkLabel_HQ.AutoSize = true;
            this.linkLabel_HQ.Location = new System.Drawing.Point(317, 210);
            this.linkLabel_HQ.Name = "linkLabel_HQ";
            this.linkLabel_HQ.Size = new System.Drawing.Size(141, 12);
            this.linkLabel_HQ.TabIndex = 36;
            this.linkLabel_HQ.TabStop = true;
            this.linkLabel_HQ.Text = "http://www.vendor-site.example/";
            this.linkLabel_HQ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_HQ_LinkClicked);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 251);
            this.Controls.Add(this.linkLabel_Aizu);
            this.Controls.Add(this.linkLabel_HQ);
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.groupBox_Margin);
            this.Controls.Add(this.progressBar_Main);
            this.Controls.Add(this.button_Convert);
            this.Controls.Add(this.groupBox_SupportImageType);
            this.Controls.Add(this.button_SelectOutput);
            this.Controls.Add(this.button_SelectInput);
            this.Controls.Add(this.checkBox_IncludeSubFolder);
            this.Controls.Add(this.checkBox_OutputAnotherFolder);
            this.Controls.Add(this.textBox_Output);
            this.Controls.Add(this.textBox_Input);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.Text = "Img2Pdf";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.groupBox_SupportImageType.ResumeLayout(false);
            this.groupBox_SupportImageType.PerformLayout();
            this.groupBox_Margin.ResumeLayout(false);
            this.groupBox_Margin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Input;
        private System.Windows.Forms.TextBox textBox_Output;
        private System.Windows.Forms.CheckBox checkBox_OutputAnotherFolder;
        private System.Windows.Forms.Button button_SelectInput;
        private System.Windows.Forms.Button button_SelectOutput;
        private System.Windows.Forms.GroupBox groupBox_SupportImageType;
        private System.Windows.Forms.CheckBox checkBox_Tiff;
        private System.Windows.Forms.CheckBox checkBox_Png;
        private System.Windows.Forms.CheckBox checkBox_Jpg;
        private System.Windows.Forms.CheckBox checkBox_Gif;
        private System.Windows.Forms.CheckBox checkBox_Bmp;
        private System.Windows.Forms.CheckBox checkBox_IncludeSubFolder;
        private System.Windows.Forms.Button button_Convert;
        private System.Windows.Forms.ProgressBar progressBar_Main;
        private System.Windows.Forms.FolderBrowserDialog dlgFolder;
        private System.Windows.Forms.GroupBox groupBox_Margin;
        private System.Windows.Forms.TextBox textBox_MarginRight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_MarginLeft;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_MarginBottom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_MarginTop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.LinkLabel linkLabel_Aizu;
        private System.Windows.Forms.LinkLabel linkLabel_HQ;
    }
}
