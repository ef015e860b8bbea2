namespace _5genSearch
{
    partial class NdsProfile
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MAC1 = new _5genSearch.TextBoxEx();
            this.MAC6 = new _5genSearch.TextBoxEx();
            this.MAC2 = new _5genSearch.TextBoxEx();
            this.MAC5 = new _5genSearch.TextBoxEx();
            this.MAC3 = new _5genSearch.TextBoxEx();
            this.MAC4 = new _5genSearch.TextBoxEx();
            this.NdsVersion = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridViewEx1 = new AldaZa.DataGridViewEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.MAC1);
            this.groupBox1.Controls.Add(this.MAC6);
            this.groupBox1.Controls.Add(this.MAC2);
            this.groupBox1.Controls.Add(this.MAC5);
            this.groupBox1.Controls.Add(this.MAC3);
            this.groupBox1.Controls.Add(this.MAC4);
            this.groupBox1.Controls.Add(this.NdsVersion);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(686, 141);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プロファイル";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 43;
            this.label2.Text = "備考欄";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(80, 82);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(299, 23);
            this.textBox2.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 36;
            this.label1.Text = "MACアドレス";
            // 
            // MAC1
            // 
            this.MAC1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC1.Location = new System.Drawing.Point(80, 53);
            this.MAC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC1.MaxValue = ((ulong)(255ul));
            this.MAC1.MinValue = ((ulong)(0ul));
            this.MAC1.Name = "MAC1";
            this.MAC1.Placeholder = "";
            this.MAC1.Size = new System.Drawing.Size(25, 22);
            this.MAC1.TabIndex = 35;
            this.MAC1.Text = "0";
            this.MAC1.UseHexValue = true;
            this.MAC1.Value = ((ulong)(0ul));
            this.MAC1.ValueInt = ((uint)(0u));
            // 
            // MAC6
            // 
            this.MAC6.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC6.Location = new System.Drawing.Point(235, 53);
            this.MAC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC6.MaxValue = ((ulong)(255ul));
            this.MAC6.MinValue = ((ulong)(0ul));
            this.MAC6.Name = "MAC6";
            this.MAC6.Placeholder = "";
            this.MAC6.Size = new System.Drawing.Size(25, 22);
            this.MAC6.TabIndex = 41;
            this.MAC6.Text = "77";
            this.MAC6.UseHexValue = true;
            this.MAC6.Value = ((ulong)(119ul));
            this.MAC6.ValueInt = ((uint)(119u));
            // 
            // MAC2
            // 
            this.MAC2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC2.Location = new System.Drawing.Point(111, 53);
            this.MAC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC2.MaxValue = ((ulong)(255ul));
            this.MAC2.MinValue = ((ulong)(0ul));
            this.MAC2.Name = "MAC2";
            this.MAC2.Placeholder = "";
            this.MAC2.Size = new System.Drawing.Size(25, 22);
            this.MAC2.TabIndex = 37;
            this.MAC2.Text = "11";
            this.MAC2.UseHexValue = true;
            this.MAC2.Value = ((ulong)(17ul));
            this.MAC2.ValueInt = ((uint)(17u));
            // 
            // MAC5
            // 
            this.MAC5.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC5.Location = new System.Drawing.Point(204, 53);
            this.MAC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC5.MaxValue = ((ulong)(255ul));
            this.MAC5.MinValue = ((ulong)(0ul));
            this.MAC5.Name = "MAC5";
            this.MAC5.Placeholder = "";
            this.MAC5.Size = new System.Drawing.Size(25, 22);
            this.MAC5.TabIndex = 40;
            this.MAC5.Text = "22";
            this.MAC5.UseHexValue = true;
            this.MAC5.Value = ((ulong)(34ul));
            this.MAC5.ValueInt = ((uint)(34u));
            // 
            // MAC3
            // 
            this.MAC3.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC3.Location = new System.Drawing.Point(142, 53);
            this.MAC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC3.MaxValue = ((ulong)(255ul));
            this.MAC3.MinValue = ((ulong)(0ul));
            this.MAC3.Name = "MAC3";
            this.MAC3.Placeholder = "";
            this.MAC3.Size = new System.Drawing.Size(25, 22);
            this.MAC3.TabIndex = 38;
            this.MAC3.Text = "22";
            this.MAC3.UseHexValue = true;
            this.MAC3.Value = ((ulong)(34ul));
            this.MAC3.ValueInt = ((uint)(34u));
            // 
            // MAC4
            // 
            this.MAC4.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAC4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MAC4.Location = new System.Drawing.Point(173, 53);
            this.MAC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MAC4.MaxValue = ((ulong)(255ul));
            this.MAC4.MinValue = ((ulong)(0ul));
            this.MAC4.Name = "MAC4";
            this.MAC4.Placeholder = "";
            this.MAC4.Size = new System.Drawing.Size(25, 22);
            this.MAC4.TabIndex = 39;
            this.MAC4.Text = "88";
            this.MAC4.UseHexValue = true;
            this.MAC4.Value = ((ulong)(136ul));
            this.MAC4.ValueInt = ((uint)(136u));
            // 
            // NdsVersion
            // 
            this.NdsVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NdsVersion.FormattingEnabled = true;
            this.NdsVersion.Items.AddRange(new object[] {
            "DS",
            "DSLite",
            "DSi",
            "3DS"});
            this.NdsVersion.Location = new System.Drawing.Point(296, 23);
            this.NdsVersion.Name = "NdsVersion";
            this.NdsVersion.Size = new System.Drawing.Size(83, 23);
            this.NdsVersion.TabIndex = 34;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(443, 111);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "追加";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(524, 111);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "更新";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "バージョン";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(80, 23);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(152, 23);
            this.textBox1.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(605, 111);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "削除";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "本体名";
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AllowUserToResizeColumns = false;
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            this.dataGridViewEx1.CanEdit = false;
            this.dataGridViewEx1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Consolas", 9F);
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("Consolas", 9F);
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(151)))), ((int)(((byte)(234)))));
            defaultStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEx1.DefaultCellStyle = defaultStyle;
            this.dataGridViewEx1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewEx1.EnabledAllClear = false;
            this.dataGridViewEx1.Font = new System.Drawing.Font("Consolas", 9F);
            this.dataGridViewEx1.Location = new System.Drawing.Point(12, 161);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Consolas", 9F);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridViewEx1.RowHeadersWidth = 60;
            this.dataGridViewEx1.RowTemplate.Height = 21;
            this.dataGridViewEx1.SeedDGV = false;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(686, 219);
            this.dataGridViewEx1.TabIndex = 4;
            this.dataGridViewEx1.SelectionChanged += new System.EventHandler(this.dataGridViewEx1_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "本体名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "バージョン";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "MACアドレス";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 150;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "備考";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 270;
            // 
            // NdsProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 392);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "NdsProfile";
            this.Text = "NdsProfile";
            this.Load += new System.EventHandler(this.NdsProfile_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
        }

        private AldaZa.DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox NdsVersion;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private TextBoxEx MAC1;
        private TextBoxEx MAC6;
        private TextBoxEx MAC2;
        private TextBoxEx MAC5;
        private TextBoxEx MAC3;
        private TextBoxEx MAC4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    }
}
