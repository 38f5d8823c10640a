using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
namespace GGCSMS.ModuleClass
{
    /// <summary>
    /// Draws a titled bar chart; column 0 of each row is the label, column 1 the value. Each bar
    /// and each gap between bars is m_space wide, and rows are coloured by index, as in PieGraph.
    /// </summary>
    class BarGraph
    {
        List<Color> m_colorList;
        DataTable m_dataTable;

        int m_width, m_height;
        int m_space;


        public string GraphTitle { get; set; }

        public string FontFormat { get; set; }

        public string XLabelName { get; set; }

        public string YLabelName { get; set; }

        public BarGraph(int width, int height, int space, DataTable dataTable)
        {
            m_width = width;
            m_height = height;
            m_space = space;
            m_dataTable = dataTable;

            m_colorList = Utils.GetColorList();
        }

        /// <summary>
        /// The axes meet 100 pixels from the left and 60 from the bottom; the highest value
        /// reaches 100 pixels below the top and the others are in proportion to it.
        /// </summary>
        public Bitmap DrawBarGraph()
        {
            int left = 100, bottom = m_height - 60, top = 100;
            float maxVal = 0;
            foreach (DataRow dr in m_dataTable.Rows)
            {
                maxVal = Math.Max(maxVal, Convert.ToSingle(dr[1]));
            }

            Bitmap graph = new Bitmap(m_width, m_height);
            Graphics g = Graphics.FromImage(graph);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.Clear(Color.White);
            g.DrawRectangle(Pens.Green, 0, 0, m_width - 5, m_height - 5);

            using (Font titleFont = new Font(FontFormat, 14))
                g.DrawString(GraphTitle, titleFont, Brushes.Black, new PointF(7, 35));

            Font font = new Font(FontFormat, 9);
            g.DrawLine(Pens.Black, left, bottom, m_width - 50, bottom);
            g.DrawLine(Pens.Black, left, bottom, left, top - 30);
            g.DrawString(XLabelName, font, Brushes.Black, m_width - 100, bottom + 20);
            // The y axis name runs downward beside the axis, turned a quarter clockwise.
            g.TranslateTransform(left - 5, top - 30);
            g.RotateTransform(90);
            g.DrawString(YLabelName, font, Brushes.Black, 0, 0);
            g.ResetTransform();

            for (int i = 0; i < m_dataTable.Rows.Count; i++)
            {
                // Bar i stands after i bars and i + 1 gaps.
                int x = left + m_space + i * 2 * m_space;
                int barHeight = (int)(Convert.ToSingle(m_dataTable.Rows[i][1]) / maxVal * (bottom - top));
                using (SolidBrush b = new SolidBrush(m_colorList[i]))
                    g.FillRectangle(b, x, bottom - barHeight, m_space, barHeight);
                g.DrawRectangle(Pens.Black, x, bottom - barHeight, m_space, barHeight);
                g.DrawString(m_dataTable.Rows[i][1].ToString(), font, Brushes.Black, x, bottom - barHeight - 15);
                g.DrawString(m_dataTable.Rows[i][0].ToString(), font, Brushes.Black, x, bottom + 5);
            }
            font.Dispose();
            g.Dispose();

            return graph;
        }
    }
}
