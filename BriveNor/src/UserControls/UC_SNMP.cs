/*
 * Queries stored SNMP records by date range, IP, community and OID and shows them on the history
 * tab in two grids: a numbered raw list and a summary with one row per calendar day and one column
 * per distinct IP. Btn_Query_Click takes both the record list and a summary table from one
 * DbCtrl_SNMP instance before closing it. Clicking a summary cell highlights the matching raw rows
 * in pink. UI_Refresh sizes the raw grid and the query panel whenever the control is resized or
 * the history tab is selected.
 */
using LibFunc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriveNor.UserControls
{
	public partial class UC_SNMP : UserControl
	{
		public UC_SNMP()
		{
			InitializeComponent();
		}

		private void UC_SNMP_Load(object sender, EventArgs e)
		{
			DateInput_StartTime.Value = DateTime.Now;
			DateInput_EndTime.Value = DateTime.Now;
		}

		/// <summary>
		/// Pulls the end date up to the start date, then stops the end picker from going below it,
		/// so the queried range never runs backwards.
		/// </summary>
		private void DateInput_StartTime_ValueChanged(object sender, EventArgs e)
		{
			if (this.DateInput_EndTime.Value < this.DateInput_StartTime.Value)
			{
				this.DateInput_EndTime.Value = this.DateInput_StartTime.Value;
			}
			this.DateInput_EndTime.MinDate = this.DateInput_StartTime.Value;
		}

		//查詢按鈕
		private void Btn_Query_Click(object sender, EventArgs e)
		{
			DbCtrl_SNMP obj = new DbCtrl_SNMP();
			List<clsData_SNMP> list = obj.Query(
				DateInput_StartTime.Value, DateInput_EndTime.Value, Txt_IP.Text, Txt_Community.Text, Txt_Oid.Text);

			// Setting RowCount reuses existing rows instead of clearing them; the row headers give
			// 1-based numbers.
			Grid_Query_Raw.RowCount = list.Count;
			for (int i = 0; i < list.Count; i++)
			{
				Grid_Query_Raw.Rows[i].HeaderCell.Value = (i + 1).ToString();
				Grid_Query_Raw.Rows[i].Cells["Col_Query_Time"].Value = list[i].TxnTime.ToString("yyyy-MM-dd HH:mm:ss");
				Grid_Query_Raw.Rows[i].Cells["Col_Query_IP"].Value = list[i].IP;
				Grid_Query_Raw.Rows[i].Cells["Col_Query_Community"].Value = list[i].Community;
				Grid_Query_Raw.Rows[i].Cells["Col_Query_Oid"].Value = list[i].Oid;
				Grid_Query_Raw.Rows[i].Cells["Col_Query_Desc"].Value = list[i].Desc;
			}

			DataTable dt = obj.QueryStaticData(
				DateInput_StartTime.Value, DateInput_EndTime.Value, Txt_IP.Text, Txt_Community.Text, Txt_Oid.Text);
			obj.CloseDB();

			Grid_GroupBy.Rows.Clear();
			Grid_GroupBy.Columns.Clear();
			// Summary columns are the distinct IPs from the raw list, in the order first seen;
			// their header text is what the summary table's second column is matched against.
			List<string> columns = list.Select(o => o.IP).Distinct().ToList();
			for (int i = 0; i < columns.Count; i++)
			{
				Grid_GroupBy.Columns.Add("Col_" + i.ToString(), columns[i]);
				Grid_GroupBy.Columns[i].Width = 110;
				Grid_GroupBy.Columns[i].ReadOnly = true;
			}
			// With no records, one blank column is added so the per-day rows can still be shown.
			if (Grid_GroupBy.ColumnCount == 0)
				Grid_GroupBy.Columns.Add("Col_0", "");

			// Counts days inclusively: a start on the 3rd and an end on the 5th gives 2 + 1 = 3
			// rows.
			int IntervalDays = (DateInput_EndTime.Value.Date - DateInput_StartTime.Value.Date).Days + 1;
			Grid_GroupBy.RowCount = IntervalDays;
			DateTime jnt_time = DateInput_StartTime.Value;
			int tmp_index = 0;
			for (int i = 0; i < Grid_GroupBy.RowCount; i++)
			{
				string day = jnt_time.ToString("yyyy-MM-dd");
				jnt_time = jnt_time.AddDays(1);
				Grid_GroupBy.Rows[i].HeaderCell.Value = day;

				if (dt != null)
				{
					//analyze the record
					for (int j = tmp_index; j < dt.Rows.Count; j++)
					{
						if (dt.Rows[j][0].ToString() != day)
							break;

						//對日期做標記
						for (int k = 0; k < Grid_GroupBy.ColumnCount; k++)
						{
							if (dt.Rows[j][1].ToString() == Grid_GroupBy.Columns[k].HeaderText)
							{
								Grid_GroupBy.Rows[i].Cells[k].Value = dt.Rows[j][2].ToString();
								tmp_index++;
								break;
							}
						}
					}
				}
			}

			if (dt.Rows.Count == 0 && Grid_GroupBy.ColumnCount == 1)
				Grid_GroupBy.Columns[0].ReadOnly = true;
		}

		private void UC_SNMP_SizeChanged(object sender, EventArgs e)
		{
			UI_Refresh();
		}

		/// <summary>
		/// UI介面刷新
		/// </summary>
		public void UI_Refresh()
		{
			// The raw grid takes half of the width left after the splitter; the query panel ends
			// 16 pixels below the last input panel.
			Grid_Query_Raw.Width = (this.Width - splitter1.Width) / 2;
			this.Pnl_Query.Height = Pnl_SNMP_Oid.Top + Pnl_SNMP_Oid.Height + 16;
		}

		private void Grid_GroupBy_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			// The header holds a yyyy-MM-dd day, so StartsWith matches every raw time string from
			// that day.
			string txn_time = Grid_GroupBy.Rows[e.RowIndex].HeaderCell.Value.ToString();
			string txn_ip = Grid_GroupBy.Columns[e.ColumnIndex].HeaderText;

			// Resets every cell to white first, so only the latest clicked cell's records stay
			// highlighted.
			RefreshGrid(Grid_Query_Raw);
			for (int i = 0; i < Grid_Query_Raw.RowCount; i++)
			{
				if (Grid_Query_Raw.Rows[i].Cells["Col_Query_IP"].Value.ToString() != txn_ip)
					continue;

				if (!Grid_Query_Raw.Rows[i].Cells["Col_Query_Time"].Value.ToString().StartsWith(txn_time))
					continue;

				for (int j = 0; j < Grid_Query_Raw.ColumnCount; j++)
					Grid_Query_Raw.Rows[i].Cells[j].Style.BackColor = Color.LightPink;
			}
		}

		/// <summary>
		/// 刷新GRID資料
		/// </summary>
		private void RefreshGrid(DataGridView mGrid)
		{
			for (int i = 0; i < mGrid.RowCount; i++)
				for (int j = 0; j < mGrid.ColumnCount; j++)
					mGrid.Rows[i].Cells[j].Style.BackColor = Color.White;
		}

		private void TabCtrl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (TabCtrl.SelectedTab == TabItm_History)
				UI_Refresh();
		}
	}
}
