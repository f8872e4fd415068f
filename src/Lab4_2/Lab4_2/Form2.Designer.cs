namespace WindowsFormsApplication1
{
	partial class Form2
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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.h1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.h2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gamma = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.h1,
			this.h2,
			this.gamma});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(384, 262);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			// 
			// h1
			// 
			this.h1.HeaderText = "h1";
			this.h1.Name = "h1";
			// 
			// h2
			// 
			this.h2.HeaderText = "h2";
			this.h2.Name = "h2";
			// 
			// gamma
			// 
			this.gamma.HeaderText = "γ";
			this.gamma.Name = "gamma";
			this.gamma.ReadOnly = true;
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 262);
			this.Controls.Add(this.dataGridView1);
			this.Name = "Form2";
			this.Text = "Таблица";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn h1;
		private System.Windows.Forms.DataGridViewTextBoxColumn h2;
		private System.Windows.Forms.DataGridViewTextBoxColumn gamma;
	}
}
