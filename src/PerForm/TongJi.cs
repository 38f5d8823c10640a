/*
 * Counts rows of tb_CYFWinfo grouped by the SuoShuQuYu column (or, for the month view, by the
 * month of FaZhengRiQi) over a date range, then shows the result as a grid and a chart. Each
 * button handler works out its range and builds an Access SQL string with #-delimited date
 * literals. It passes that string to myAcessClass.getDataSet, sums the count column into an
 * appended total row, binds the table to dgv_TongJiBiao and colors that row red. ReadData then
 * copies the grid's rows, minus the total, into the shared m_dataTable, which the handler passes
 * straight to PieGraph or BarGraph to draw the image shown in pBox_TongJiTu. Binding must come
 * before ReadData, and ReadData before the graph, because each step reads what the one before it
 * left.
 */
using GGCSMS.DataClass;
using GGCSMS.ModuleClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GGCSMS.PerForm
{
    /// <summary>
    /// State carried between clicks is only m_dataTable, the grid's data source, the title label
    /// and the picture box image. Each click sets the title and either replaces the rest or, on an
    /// empty result, clears the grid and image.
    /// </summary>
    public class TongJi : Form
    {
        /// <summary>
        /// Chart input built by ReadData, with one row per grid row except the total and both
        /// columns stored as strings. It is null until the first query that returns rows, and each
        /// ReadData call replaces it rather than adding to it.
        /// </summary>
        private DataTable m_dataTable;
        private GroupBox groupBox1;
        private Button btn_Year;
        private Button btn_Month;
        private Button btn_Week;
        private Button btn_Day;
        private GroupBox groupBox2;
        private Button btn_KaiShiTongJi;
        private GroupBox groupBox3;
        private Button btn_Exit;
        private Label label2;
        private DateTimePicker dTPicker_End;
        private DateTimePicker dTPicker_Start;
        private Label label1;
        private Button btn_JiDu;
        private GroupBox groupBox4;
        private TabControl tabCtr_TongJi;
        private TabPage tPage_TongJiBiao;
        private Label lbl_Title;
        private DataGridView dgv_TongJiBiao;
        private TabPage tPage_TongJiTu;
        private PictureBox pBox_TongJiTu;
        private Button btn_EveryMonth;
        private Label label3;
        /// <summary>
        /// Database helper shared by every handler; each query goes through its getDataSet, and
        /// only Tables[0] of the result is used.
        /// </summary>
        private MyAcessClass myAcessClass = new MyAcessClass();
        private IContainer components = null;

		public TongJi()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Rebuilds m_dataTable from what the grid currently shows, not from the DataSet. With
        /// AllowUserToAddRows off, Rows.Count equals the bound rows: three regions plus the total
        /// gives 4, and rows 0 to 2 are copied.
        /// </summary>
        private void ReadData()
        {
            int rowCount = dgv_TongJiBiao.Rows.Count;
            // One row or fewer means there is nothing but a total. The method then returns with a
            // message and leaves m_dataTable as it was. The handlers call it only after a
            // non-empty query plus the total row, so they always pass at least 2 here.
            if (rowCount <= 1)
            {
                MessageBox.Show("没有任何数据！", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            m_dataTable = new DataTable();
            // These column names are fixed whatever aliases the query used, so the month view's
            // month numbers also land in the first column.
            m_dataTable.Columns.Add(new DataColumn("所属区域", typeof(string)));
            m_dataTable.Columns.Add(new DataColumn("发证数量", typeof(string)));
            // Stops at rowCount - 1 because the last row is always the total appended by the caller.
            for (int i = 0; i < (rowCount - 1); i++)
            {
                // Cells are read by position, with column 0 as the label and column 1 as the
                // count, and both are stored as text.
                string label = dgv_TongJiBiao.Rows[i].Cells[0].Value.ToString();
                string value = dgv_TongJiBiao.Rows[i].Cells[1].Value.ToString();
                m_dataTable.Rows.Add(new object[] { label, value });
            }
        }

		private void btn_Day_Click(object sender, EventArgs e)
		{
			lbl_Title.Text = "本日发证统计表";
			// FaZhengRiQi is compared for equality with today's date. ToShortDateString formats
			// that date with the current culture's short date pattern, so the literal sent to the
			// database follows the machine's regional settings.
			DataSet dataSet = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi =#" + DateTime.Now.ToShortDateString() + "# Group By SuoShuQuYu");
			if (dataSet.Tables[0].Rows.Count != 0)
			{
				int total = 0;
				// Sums column 1, the count per region, before the total row exists, so the total
				// does not count itself: counts 4, 2 and 5 give 11.
				for (int k = 0; k < dataSet.Tables[0].Rows.Count; k++)
				{
					total += Convert.ToInt32(dataSet.Tables[0].Rows[k][1]);
				}
				// Rows.Add() with no values appends an empty row, and the next two lines fill it
				// as the last row by index.
				dataSet.Tables[0].Rows.Add();
				dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1][0] = "本日合计";
				dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1][1] = total;
				// The grid shows the DataSet's own table, including the total row just added.
				dgv_TongJiBiao.DataSource = dataSet.Tables[0];
				dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
				// The last grid row is the appended total, so only that row turns red.
				dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
				// Must run after the binding above, because ReadData reads the grid; it fills the
				// m_dataTable used below.
				ReadData();
				string graphTitle = "本日发证统计图";
				string fontName = "Courier";
				int width = pBox_TongJiTu.Width;
				int height = pBox_TongJiTu.Height;
				// Spacing shrinks as regions are added. With a 579-pixel-wide picture box and 3
				// regions, (579 - 200) / 6 = 63 by integer division. The divisor is at least 2,
				// because this branch always has one data row or more.
				int space = (width - 200) / (m_dataTable.Rows.Count * 2);
				PieGraph pieGraph = new PieGraph(width, height, space, m_dataTable);
				pieGraph.GraphTitle = graphTitle;
				pieGraph.FontFormat = fontName;
				// The chart is drawn at the picture box's current size, which follows the tab page
				// because the box is docked to fill it.
				pBox_TongJiTu.Image = pieGraph.DrawPieGraph();
			}
			else
			{
				// An empty result clears both the grid and the chart so an earlier click's output
				// is not left on screen; m_dataTable is left unchanged.
				dgv_TongJiBiao.DataSource = null;
				pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

        /// <summary>
        /// Same flow as the day view, for the Sunday-to-Saturday week that contains today.
        /// </summary>
        private void btn_Week_Click(object sender, EventArgs e)
        {
            lbl_Title.Text = "本周(上周日-本周六)发证统计表";
            // DayOfWeek counts from Sunday = 0. On a Wednesday (3), the start is now minus 3 days
            // (Sunday) and the end below is now plus 3 days (Saturday). Time of day is dropped
            // later by ToShortDateString.
            DateTime start = DateTime.Now.AddDays(-Convert.ToInt32(DateTime.Now.DayOfWeek));
            DateTime end = DateTime.Now.AddDays(6 - Convert.ToInt32(DateTime.Now.DayOfWeek));
            // Between includes both end dates, so records on the Saturday are counted.
            DataSet set = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi Between #" + start.ToShortDateString() + "# And #" + end.ToShortDateString() + "# Group By SuoShuQuYu");
            if (set.Tables[0].Rows.Count == 0)
            {
                dgv_TongJiBiao.DataSource = null;
                pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int total = 0;
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    total += Convert.ToInt32(set.Tables[0].Rows[i][1]);
                }
                set.Tables[0].Rows.Add();
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][0] = "本周合计";
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][1] = total;
                dgv_TongJiBiao.DataSource = set.Tables[0];
                dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                this.ReadData();
                string graphTitle = "本周发证统计图";
                string fontName = "Courier";
                int width = pBox_TongJiTu.Width;
                int height = pBox_TongJiTu.Height;
                int space = (width - 200) / (m_dataTable.Rows.Count * 2);
                PieGraph graph = new PieGraph(width, height, space, m_dataTable);
                graph.GraphTitle = graphTitle;
                graph.FontFormat = fontName;
                pBox_TongJiTu.Image = graph.DrawPieGraph();
            }
        }

        private void btn_Month_Click(object sender, EventArgs e)
        {
            lbl_Title.Text = "本月发证统计表";
            // Moves back to day 1 of this month: on the 17th, now + (1 - 17) days gives the 1st.
            DateTime start = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            // The end is the 1st of next month and is excluded by < below, so the range covers the
            // whole month whatever its length. For December, AddMonths rolls into January of the
            // next year.
            DateTime end = start.AddMonths(1);
            DataSet set = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi >= #" + start.ToShortDateString() + "# And FaZhengRiQi < #" + end.ToShortDateString() + "# Group By SuoShuQuYu");
            if (set.Tables[0].Rows.Count == 0)
            {
                dgv_TongJiBiao.DataSource = null;
                pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int total = 0;
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    total += Convert.ToInt32(set.Tables[0].Rows[i][1]);
                }
                set.Tables[0].Rows.Add();
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][0] = "本月合计";
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][1] = total;
                dgv_TongJiBiao.DataSource = set.Tables[0];
                dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                this.ReadData();
                string graphTitle = "本月发证统计图";
                string fontName = "Courier";
                int width = pBox_TongJiTu.Width;
                int height = pBox_TongJiTu.Height;
                int space = (width - 200) / (m_dataTable.Rows.Count * 2);
                PieGraph graph = new PieGraph(width, height, space, m_dataTable);
                graph.GraphTitle = graphTitle;
                graph.FontFormat = fontName;
                pBox_TongJiTu.Image = graph.DrawPieGraph();
            }
        }

        private void btn_JiDu_Click(object sender, EventArgs e)
        {
            lbl_Title.Text = "本季度发证统计表";
            // (Month - 1) % 3 is how many months today lies past its quarter's first month. In
            // May, (5 - 1) % 3 = 1, so the date moves one month back to April; in January the
            // result is 0.
            DateTime firstMonth = DateTime.Now.AddMonths(-((DateTime.Now.Month - 1) % 3));
            // Then moves to day 1 of that month by the moved date's own day: 20 Apr + (1 - 20)
            // days = 1 Apr, and 31 May, moved to 30 Apr, gives 30 Apr + (1 - 30) days = 1 Apr.
            DateTime start = firstMonth.AddDays(1 - firstMonth.Day);
            // Last day of the quarter, kept inclusive by Between below: 1 Apr + 3 months - 1 day =
            // 30 Jun.
            DateTime end = start.AddMonths(3).AddDays(-1);
            DataSet set = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi Between #" + start.ToShortDateString() + "# And #" + end.ToShortDateString() + "# Group By SuoShuQuYu");
            if (set.Tables[0].Rows.Count == 0)
            {
                dgv_TongJiBiao.DataSource = null;
                pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int total = 0;
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    total += Convert.ToInt32(set.Tables[0].Rows[i][1]);
                }
                set.Tables[0].Rows.Add();
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][0] = "本季度合计";
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][1] = total;
                dgv_TongJiBiao.DataSource = set.Tables[0];
                dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                this.ReadData();
                string graphTitle = "本季度发证统计图";
                string fontName = "Courier";
                int width = pBox_TongJiTu.Width;
                int height = pBox_TongJiTu.Height;
                int space = (width - 200) / (m_dataTable.Rows.Count * 2);
                PieGraph graph = new PieGraph(width, height, space, m_dataTable);
                graph.GraphTitle = graphTitle;
                graph.FontFormat = fontName;
                pBox_TongJiTu.Image = graph.DrawPieGraph();
            }
        }

		private void btn_Year_Click(object sender, EventArgs e)
		{
			lbl_Title.Text = "本年度发证统计表";
			DateTime start = new DateTime(DateTime.Now.Year, 1, 1);
			// The range runs from 1 Jan through 31 Dec inclusive.
			DateTime end = new DateTime(DateTime.Now.Year, 12, 31);
			DataSet dataSet = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi Between #" + start.ToShortDateString() + "# And #" + end.ToShortDateString() + "# Group By SuoShuQuYu");
			if (dataSet.Tables[0].Rows.Count != 0)
			{
				int total = 0;
				for (int k = 0; k < dataSet.Tables[0].Rows.Count; k++)
				{
					total += Convert.ToInt32(dataSet.Tables[0].Rows[k][1]);
				}
				dataSet.Tables[0].Rows.Add();
				dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1][0] = "本年度合计";
				dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1][1] = total;
				dgv_TongJiBiao.DataSource = dataSet.Tables[0];
				dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
				dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
				ReadData();
				string graphTitle = "本年度发证统计图";
				string fontName = "Courier";
				int width = pBox_TongJiTu.Width;
				int height = pBox_TongJiTu.Height;
				int space = (width - 200) / (m_dataTable.Rows.Count * 2);
				PieGraph pieGraph = new PieGraph(width, height, space, m_dataTable);
				pieGraph.GraphTitle = graphTitle;
				pieGraph.FontFormat = fontName;
				pBox_TongJiTu.Image = pieGraph.DrawPieGraph();
			}
			else
			{
				dgv_TongJiBiao.DataSource = null;
				pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

        /// <summary>
        /// Counts this year's records per month instead of per region, and draws a bar chart
        /// instead of a pie.
        /// </summary>
        private void btn_EveryMonth_Click(object sender, EventArgs e)
        {
            lbl_Title.Text = "本年月发证统计表";
            DateTime start = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime end = new DateTime(DateTime.Now.Year, 12, 31);
            // Grouping by month(FaZhengRiQi) puts month numbers 1 to 12 in column 0. Months with
            // no records are absent rather than shown as zero.
            DataSet set = myAcessClass.getDataSet("Select month(FaZhengRiQi) as 月份,count(*) as 发证数量 From tb_CYFWinfo where  FaZhengRiQi Between #" + start.ToShortDateString() + "# And #" + end.ToShortDateString() + "# group by month(FaZhengRiQi);");
            if (set.Tables[0].Rows.Count == 0)
            {
                dgv_TongJiBiao.DataSource = null;
                pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请试试自定义查询！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int total = 0;
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    total += Convert.ToInt32(set.Tables[0].Rows[i][1]);
                }
                set.Tables[0].Rows.Add();
                // Only the count cell of the total row is set, so its month cell stays empty;
                // ReadData leaves that row out anyway.
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][1] = total;
                dgv_TongJiBiao.DataSource = set.Tables[0];
                dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                this.ReadData();
                this.ReadData();
                string graphTitle = "本年月合计";
                string fontName = "Courier";
                string xlabelName = "月份 →";
                string ylabelName = "← 发证数量";
                int width = pBox_TongJiTu.Width;
                int height = pBox_TongJiTu.Height;
                int space = (width - 200) / (m_dataTable.Rows.Count * 2);
                // Receives the months-and-counts table from ReadData; the axis captions are set on
                // the lines below.
                BarGraph graph = new BarGraph(width, height, space, m_dataTable);
                graph.GraphTitle = graphTitle;
                graph.FontFormat = fontName;
                graph.XLabelName = xlabelName;
                graph.YLabelName = ylabelName;
                pBox_TongJiTu.Image = graph.DrawBarGraph();
            }
        }

        private void btn_KaiShiTongJi_Click(object sender, EventArgs e)
        {
            lbl_Title.Text = "自定义时间范围发证统计表";
            // Uses the two pickers' dates as an inclusive range, with their time of day dropped by
            // ToShortDateString.
            DataSet set = myAcessClass.getDataSet("Select SuoShuQuYu as 所属区域,count(*) as 发证数 From tb_CYFWinfo Where FaZhengRiQi Between #" + dTPicker_Start.Value.ToShortDateString() + "# And #" + dTPicker_End.Value.ToShortDateString() + "# Group By SuoShuQuYu");
            if (set.Tables[0].Rows.Count == 0)
            {
                dgv_TongJiBiao.DataSource = null;
                pBox_TongJiTu.Image = null;
                MessageBox.Show("没有查询到任何数据！请重新选择时间范围试试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int total = 0;
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    total += Convert.ToInt32(set.Tables[0].Rows[i][1]);
                }
                set.Tables[0].Rows.Add();
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][0] = "本年度合计";
                set.Tables[0].Rows[set.Tables[0].Rows.Count - 1][1] = total;
                dgv_TongJiBiao.DataSource = set.Tables[0];
                dgv_TongJiBiao.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgv_TongJiBiao.Rows[dgv_TongJiBiao.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                this.ReadData();
                string graphTitle = "自定义时间范围发证统计图";
                string fontName = "Courier";
                int width = pBox_TongJiTu.Width;
                int height = pBox_TongJiTu.Height;
                int space = (width - 200) / (m_dataTable.Rows.Count * 2);
                PieGraph graph = new PieGraph(width, height, space, m_dataTable);
                graph.GraphTitle = graphTitle;
                graph.FontFormat = fontName;
                pBox_TongJiTu.Image = graph.DrawPieGraph();
            }
        }

		private void btn_Exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The custom format only changes how the pickers display dates; the query in
		/// btn_KaiShiTongJi_Click still uses the ToShortDateString of their values.
		/// </summary>
		private void TongJi_Load(object sender, EventArgs e)
		{
			dTPicker_Start.Format = DateTimePickerFormat.Custom;
			dTPicker_Start.CustomFormat = "yyyy年MM月dd日";
			dTPicker_End.Format = DateTimePickerFormat.Custom;
			dTPicker_End.CustomFormat = "yyyy年MM月dd日";
		}

        /// <summary>
        /// Disposes components only when disposing is true and the field is not null.
        /// InitializeComponent here never assigns it, so in practice only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a tab control holding the grid and picture box on the left, and three
        /// group boxes of buttons on the right. It also wires each button's Click event and the
        /// form's Load event to the handlers above. The grid is read-only with AllowUserToAddRows
        /// off, which keeps its row count equal to the bound table's, as ReadData expects.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TongJi));
            this.groupBox1 = new GroupBox();
            this.label3 = new Label();
            this.btn_EveryMonth = new Button();
            this.btn_JiDu = new Button();
            this.btn_Year = new Button();
            this.btn_Month = new Button();
            this.btn_Week = new Button();
            this.btn_Day = new Button();
            this.groupBox2 = new GroupBox();
            this.label2 = new Label();
            this.dTPicker_End = new DateTimePicker();
            this.dTPicker_Start = new DateTimePicker();
            this.label1 = new Label();
            this.btn_KaiShiTongJi = new Button();
            this.groupBox3 = new GroupBox();
            this.btn_Exit = new Button();
            this.groupBox4 = new GroupBox();
            this.tabCtr_TongJi = new TabControl();
            this.tPage_TongJiBiao = new TabPage();
            this.lbl_Title = new Label();
            this.dgv_TongJiBiao = new DataGridView();
            this.tPage_TongJiTu = new TabPage();
            this.pBox_TongJiTu = new PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabCtr_TongJi.SuspendLayout();
            this.tPage_TongJiBiao.SuspendLayout();
            ((ISupportInitialize)(this.dgv_TongJiBiao)).BeginInit();
            this.tPage_TongJiTu.SuspendLayout();
            ((ISupportInitialize)(this.pBox_TongJiTu)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_EveryMonth);
            this.groupBox1.Controls.Add(this.btn_JiDu);
            this.groupBox1.Controls.Add(this.btn_Year);
            this.groupBox1.Controls.Add(this.btn_Month);
            this.groupBox1.Controls.Add(this.btn_Week);
            this.groupBox1.Controls.Add(this.btn_Day);
            this.groupBox1.Location = new Point(614, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(153, 239);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "常用统计";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 96);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "(上周日-本周六)";
            // 
            // btn_EveryMonth
            // 
            this.btn_EveryMonth.Location = new Point(30, 208);
            this.btn_EveryMonth.Name = "btn_EveryMonth";
            this.btn_EveryMonth.Size = new Size(75, 23);
            this.btn_EveryMonth.TabIndex = 6;
            this.btn_EveryMonth.Text = "本年月统计";
            this.btn_EveryMonth.UseVisualStyleBackColor = true;
            this.btn_EveryMonth.Click += new EventHandler(this.btn_EveryMonth_Click);
            // 
            // btn_JiDu
            // 
            this.btn_JiDu.Location = new Point(29, 150);
            this.btn_JiDu.Name = "btn_JiDu";
            this.btn_JiDu.Size = new Size(75, 23);
            this.btn_JiDu.TabIndex = 4;
            this.btn_JiDu.Text = "本季统计";
            this.btn_JiDu.UseVisualStyleBackColor = true;
            this.btn_JiDu.Click += new EventHandler(this.btn_JiDu_Click);
            // 
            // btn_Year
            // 
            this.btn_Year.Location = new Point(30, 179);
            this.btn_Year.Name = "btn_Year";
            this.btn_Year.Size = new Size(75, 23);
            this.btn_Year.TabIndex = 3;
            this.btn_Year.Text = "本年统计";
            this.btn_Year.UseVisualStyleBackColor = true;
            this.btn_Year.Click += new EventHandler(this.btn_Year_Click);
            // 
            // btn_Month
            // 
            this.btn_Month.Location = new Point(29, 121);
            this.btn_Month.Name = "btn_Month";
            this.btn_Month.Size = new Size(75, 23);
            this.btn_Month.TabIndex = 2;
            this.btn_Month.Text = "本月统计";
            this.btn_Month.UseVisualStyleBackColor = true;
            this.btn_Month.Click += new EventHandler(this.btn_Month_Click);
            // 
            // btn_Week
            // 
            this.btn_Week.Location = new Point(30, 70);
            this.btn_Week.Name = "btn_Week";
            this.btn_Week.Size = new Size(75, 23);
            this.btn_Week.TabIndex = 1;
            this.btn_Week.Text = "本周统计";
            this.btn_Week.UseVisualStyleBackColor = true;
            this.btn_Week.Click += new EventHandler(this.btn_Week_Click);
            // 
            // btn_Day
            // 
            this.btn_Day.Location = new Point(30, 41);
            this.btn_Day.Name = "btn_Day";
            this.btn_Day.Size = new Size(75, 23);
            this.btn_Day.TabIndex = 0;
            this.btn_Day.Text = "本日统计";
            this.btn_Day.UseVisualStyleBackColor = true;
            this.btn_Day.Click += new EventHandler(this.btn_Day_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dTPicker_End);
            this.groupBox2.Controls.Add(this.dTPicker_Start);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btn_KaiShiTongJi);
            this.groupBox2.Location = new Point(614, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(153, 149);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自定义时间范围统计";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "到";
            // 
            // dTPicker_End
            // 
            this.dTPicker_End.Location = new Point(29, 52);
            this.dTPicker_End.Name = "dTPicker_End";
            this.dTPicker_End.Size = new Size(106, 21);
            this.dTPicker_End.TabIndex = 3;
            // 
            // dTPicker_Start
            // 
            this.dTPicker_Start.Location = new Point(29, 25);
            this.dTPicker_Start.Name = "dTPicker_Start";
            this.dTPicker_Start.Size = new Size(106, 21);
            this.dTPicker_Start.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "从";
            // 
            // btn_KaiShiTongJi
            // 
            this.btn_KaiShiTongJi.Location = new Point(40, 91);
            this.btn_KaiShiTongJi.Name = "btn_KaiShiTongJi";
            this.btn_KaiShiTongJi.Size = new Size(75, 23);
            this.btn_KaiShiTongJi.TabIndex = 0;
            this.btn_KaiShiTongJi.Text = "开始统计";
            this.btn_KaiShiTongJi.UseVisualStyleBackColor = true;
            this.btn_KaiShiTongJi.Click += new EventHandler(this.btn_KaiShiTongJi_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_Exit);
            this.groupBox3.Location = new Point(614, 405);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(153, 87);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "操作";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new Point(40, 35);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(75, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "退 出";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tabCtr_TongJi);
            this.groupBox4.Location = new Point(3, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(605, 487);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // tabCtr_TongJi
            // 
            this.tabCtr_TongJi.Controls.Add(this.tPage_TongJiBiao);
            this.tabCtr_TongJi.Controls.Add(this.tPage_TongJiTu);
            this.tabCtr_TongJi.Location = new Point(6, 16);
            this.tabCtr_TongJi.Name = "tabCtr_TongJi";
            this.tabCtr_TongJi.SelectedIndex = 0;
            this.tabCtr_TongJi.Size = new Size(593, 465);
            this.tabCtr_TongJi.TabIndex = 1;
            // 
            // tPage_TongJiBiao
            // 
            this.tPage_TongJiBiao.Controls.Add(this.lbl_Title);
            this.tPage_TongJiBiao.Controls.Add(this.dgv_TongJiBiao);
            this.tPage_TongJiBiao.Location = new Point(4, 21);
            this.tPage_TongJiBiao.Name = "tPage_TongJiBiao";
            this.tPage_TongJiBiao.Padding = new Padding(3);
            this.tPage_TongJiBiao.Size = new Size(585, 440);
            this.tPage_TongJiBiao.TabIndex = 0;
            this.tPage_TongJiBiao.Text = "统计表";
            this.tPage_TongJiBiao.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.ForeColor = Color.Red;
            this.lbl_Title.Location = new Point(37, 3);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(114, 20);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "发证统计表";
            // 
            // dgv_TongJiBiao
            // 
            this.dgv_TongJiBiao.AllowUserToAddRows = false;
            this.dgv_TongJiBiao.AllowUserToDeleteRows = false;
            this.dgv_TongJiBiao.BackgroundColor = SystemColors.Window;
            this.dgv_TongJiBiao.BorderStyle = BorderStyle.Fixed3D;
            this.dgv_TongJiBiao.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_TongJiBiao.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_TongJiBiao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_TongJiBiao.DefaultCellStyle = cellStyle;
            this.dgv_TongJiBiao.Location = new Point(6, 26);
            this.dgv_TongJiBiao.Name = "dgv_TongJiBiao";
            this.dgv_TongJiBiao.ReadOnly = true;
            this.dgv_TongJiBiao.RowHeadersVisible = false;
            this.dgv_TongJiBiao.RowTemplate.Height = 23;
            this.dgv_TongJiBiao.Size = new Size(573, 408);
            this.dgv_TongJiBiao.TabIndex = 0;
            // 
            // tPage_TongJiTu
            // 
            this.tPage_TongJiTu.AccessibleRole = AccessibleRole.None;
            this.tPage_TongJiTu.Controls.Add(this.pBox_TongJiTu);
            this.tPage_TongJiTu.Location = new Point(4, 21);
            this.tPage_TongJiTu.Name = "tPage_TongJiTu";
            this.tPage_TongJiTu.Padding = new Padding(3);
            this.tPage_TongJiTu.Size = new Size(585, 440);
            this.tPage_TongJiTu.TabIndex = 1;
            this.tPage_TongJiTu.Text = "统计图";
            this.tPage_TongJiTu.UseVisualStyleBackColor = true;
            // 
            // pBox_TongJiTu
            // 
            this.pBox_TongJiTu.Dock = DockStyle.Fill;
            this.pBox_TongJiTu.Location = new Point(3, 3);
            this.pBox_TongJiTu.Name = "pBox_TongJiTu";
            this.pBox_TongJiTu.Size = new Size(579, 434);
            this.pBox_TongJiTu.TabIndex = 0;
            this.pBox_TongJiTu.TabStop = false;
            // 
            // TongJi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 496);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TongJi";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发证情况统计图/表";
            this.Load += new EventHandler(this.TongJi_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabCtr_TongJi.ResumeLayout(false);
            this.tPage_TongJiBiao.ResumeLayout(false);
            this.tPage_TongJiBiao.PerformLayout();
            ((ISupportInitialize)(this.dgv_TongJiBiao)).EndInit();
            this.tPage_TongJiTu.ResumeLayout(false);
            ((ISupportInitialize)(this.pBox_TongJiTu)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
