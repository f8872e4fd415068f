/*
 * Keeps each grid row's gamma cell equal to h1 / (h1 − h2), recomputed whenever a cell in that row
 * changes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class Form2 : Form
	{
		public Form2()
		{
			InitializeComponent();
		}

		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Writing gamma raises this event again, so skipping gamma edits stops the recursion.
			if (e.ColumnIndex == gamma.Index)
				return;
			DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
			double h1Value, h2Value;
			// For example, h1 = 3 and h2 = 1 give 1.5; equal or unparsable values clear gamma
			// instead.
			if (double.TryParse(Convert.ToString(row.Cells[h1.Index].Value), out h1Value)
				&& double.TryParse(Convert.ToString(row.Cells[h2.Index].Value), out h2Value)
				&& h1Value != h2Value)
				row.Cells[gamma.Index].Value = h1Value / (h1Value - h2Value);
			else
				row.Cells[gamma.Index].Value = null;
		}
	}
}
