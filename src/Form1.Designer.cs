namespace db_01
    {
    partial class Form1
        {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Windows Form Designer generated code
        /// </summary>
        private void InitializeComponent()
            {
            this.DelRaw = new System.Windows.Forms.Button();
            this.AddRaw = new System.Windows.Forms.Button();
            this.Change1 = new System.Windows.Forms.Button();
            this.Change2 = new System.Windows.Forms.Button();
            this.AddTable = new System.Windows.Forms.Button();
            this.DropTable = new System.Windows.Forms.Button();
            this.MyDataGridView = new System.Windows.Forms.DataGridView();
            this.SetGridView = new System.Windows.Forms.Button();
            this.SelectedName = new System.Windows.Forms.TextBox();
            this.SelectedID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DelRaw
            // 
            this.DelRaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DelRaw.ForeColor = System.Drawing.Color.Red;
            this.DelRaw.Location = new System.Drawing.Point(12, 55);
            this.DelRaw.Name = "DelRaw";
            this.DelRaw.Size = new System.Drawing.Size(147, 27);
            this.DelRaw.TabIndex = 3;
            this.DelRaw.Text = "Del Raw";
            this.DelRaw.UseVisualStyleBackColor = true;
            this.DelRaw.Click += new System.EventHandler(this.DelRaw_Click);
            // 
            // AddRaw
            // 
            this.AddRaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddRaw.ForeColor = System.Drawing.Color.Red;
            this.AddRaw.Location = new System.Drawing.Point(12, 22);
            this.AddRaw.Name = "AddRaw";
            this.AddRaw.Size = new System.Drawing.Size(147, 27);
            this.AddRaw.TabIndex = 2;
            this.AddRaw.Text = "Add Raw";
            this.AddRaw.UseVisualStyleBackColor = true;
            this.AddRaw.Click += new System.EventHandler(this.AddRaw_Click);
            // 
            // Change1
            // 
            this.Change1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Change1.ForeColor = System.Drawing.Color.Red;
            this.Change1.Location = new System.Drawing.Point(12, 88);
            this.Change1.Name = "Change1";
            this.Change1.Size = new System.Drawing.Size(147, 27);
            this.Change1.TabIndex = 5;
            this.Change1.Text = "N2 to \'John\'";
            this.Change1.UseVisualStyleBackColor = true;
            this.Change1.Click += new System.EventHandler(this.Change1_Click);
            // 
            // Change2
            // 
            this.Change2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Change2.ForeColor = System.Drawing.Color.Red;
            this.Change2.Location = new System.Drawing.Point(165, 88);
            this.Change2.Name = "Change2";
            this.Change2.Size = new System.Drawing.Size(147, 27);
            this.Change2.TabIndex = 6;
            this.Change2.Text = "N2 to \'Петро\'";
            this.Change2.UseVisualStyleBackColor = true;
            this.Change2.Click += new System.EventHandler(this.Change2_Click);
            // 
            // AddTable
            // 
            this.AddTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddTable.ForeColor = System.Drawing.Color.Red;
            this.AddTable.Location = new System.Drawing.Point(12, 159);
            this.AddTable.Name = "AddTable";
            this.AddTable.Size = new System.Drawing.Size(147, 27);
            this.AddTable.TabIndex = 7;
            this.AddTable.Text = "Add Table";
            this.AddTable.UseVisualStyleBackColor = true;
            this.AddTable.Click += new System.EventHandler(this.AddTable_Click);
            // 
            // DropTable
            // 
            this.DropTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DropTable.ForeColor = System.Drawing.Color.Red;
            this.DropTable.Location = new System.Drawing.Point(165, 159);
            this.DropTable.Name = "DropTable";
            this.DropTable.Size = new System.Drawing.Size(147, 27);
            this.DropTable.TabIndex = 8;
            this.DropTable.Text = "Drop Table";
            this.DropTable.UseVisualStyleBackColor = true;
            this.DropTable.Click += new System.EventHandler(this.DropTable_Click);
            // 
            // MyDataGridView
            // 
            this.MyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyDataGridView.Location = new System.Drawing.Point(12, 192);
            this.MyDataGridView.Name = "MyDataGridView";
            this.MyDataGridView.Size = new System.Drawing.Size(853, 310);
            this.MyDataGridView.TabIndex = 9;
            this.MyDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyDataGridView_MouseClick);
            // 
            // SetGridView
            // 
            this.SetGridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SetGridView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SetGridView.Location = new System.Drawing.Point(718, 159);
            this.SetGridView.Name = "SetGridView";
            this.SetGridView.Size = new System.Drawing.Size(147, 27);
            this.SetGridView.TabIndex = 10;
            this.SetGridView.Text = "Set GridView";
            this.SetGridView.UseVisualStyleBackColor = true;
            this.SetGridView.Click += new System.EventHandler(this.SetGridView_Click);
            // 
            // SelectedName
            // 
            this.SelectedName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SelectedName.Location = new System.Drawing.Point(741, 74);
            this.SelectedName.Name = "SelectedName";
            this.SelectedName.Size = new System.Drawing.Size(100, 22);
            this.SelectedName.TabIndex = 11;
            // 
            // SelectedID
            // 
            this.SelectedID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SelectedID.Location = new System.Drawing.Point(741, 95);
            this.SelectedID.Name = "SelectedID";
            this.SelectedID.Size = new System.Drawing.Size(100, 22);
            this.SelectedID.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 514);
            this.Controls.Add(this.SelectedID);
            this.Controls.Add(this.SelectedName);
            this.Controls.Add(this.SetGridView);
            this.Controls.Add(this.MyDataGridView);
            this.Controls.Add(this.DropTable);
            this.Controls.Add(this.AddTable);
            this.Controls.Add(this.Change2);
            this.Controls.Add(this.Change1);
            this.Controls.Add(this.DelRaw);
            this.Controls.Add(this.AddRaw);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
