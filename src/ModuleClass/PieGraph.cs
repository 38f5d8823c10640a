/*
 * Renders a pie chart of a DataTable into a bitmap, where column 0 of each row is its label and
 * column 1 its numeric value. DrawPieGraph sums column 1, paints the frame and title, then draws
 * one slice per row before passing the bitmap to DrawLegend. DrawLegend draws colored swatches
 * with "label - value" text on a separate strip and copies it onto the right side of the chart.
 * Row i takes m_colorList[i] in both places, so each slice matches its legend swatch. Set
 * GraphTitle and FontFormat before calling DrawPieGraph, because every font is built from
 * FontFormat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
namespace GGCSMS.ModuleClass
{
    class PieGraph
    {
        List<Color> m_colorList;
        DataTable m_dataTable;

        int m_width, m_height;
        int m_legendWidth;


        public string GraphTitle { get; set; }
        
        public string FontFormat { get; set; }

        /// <summary>
        /// legendWidth is the side of each legend swatch; it also sets the text offset (twice its
        /// value) and the row spacing (its value plus 5).
        /// </summary>
        public PieGraph(int width, int height, int legendWidth, DataTable dataTable)
        {
            m_width = width;
            m_height = height;
            m_legendWidth = legendWidth;
            m_dataTable = dataTable;

            m_colorList = Utils.GetColorList();
        }

        public Bitmap DrawPieGraph()
        {
            //绘制画布
            int pieSize = m_width < m_height + 150 ? m_width - 250 : m_height - 150;
            // Total of column 1; each slice's sweep is that row's share of this total.
            float totalVal = 0;
            foreach (DataRow dr in m_dataTable.Rows)
            {
                totalVal += Convert.ToSingle(dr[1]);
            }

            Bitmap graph = new Bitmap(m_width, m_height);
            Graphics g = Graphics.FromImage(graph);
            g.ScaleTransform(1, 1);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.Clear(Color.White);
            g.DrawRectangle(Pens.Green, 0, 0, m_width - 5, m_height - 5);

            using (Font titleFont = new Font(FontFormat, 14))
                g.DrawString(GraphTitle, titleFont, Brushes.Black, new PointF(7, 35));


            //根据查询出的饼图数据绘制饼图

            float arc = 0;
            float arcLast = 0;
            for (int i = 0; i < m_dataTable.Rows.Count; i++)
            {

                // Sweep in degrees, for example values 30, 60 and 90 (total 180) give 60, 120 and
                // 180 degrees.
                arc = Convert.ToSingle(m_dataTable.Rows[i][1]) / totalVal * 360;
                //画一个扇型
                using (SolidBrush b = new SolidBrush(m_colorList[i]))
                    g.FillPie(b, 50, 75, pieSize, pieSize, arcLast, arc);
                g.DrawPie(Pens.Black, 50, 75, pieSize, pieSize, arcLast, arc);
                // The start angle accumulates, so each slice begins where the previous one ended,
                // measured clockwise from the positive x-axis as GDI+ does.
                arcLast += arc;
            }
            // This Graphics is released before DrawLegend opens its own Graphics on the same
            // bitmap.
            g.Dispose();
            graph = DrawLegend(graph);

            return graph;
        }

        private Bitmap DrawLegend(Bitmap graph)
        {
            //绘制图例
            Bitmap bmpLegend = new Bitmap(250, m_height);
            Graphics gl = Graphics.FromImage(bmpLegend);
            Graphics g = Graphics.FromImage(graph);

            int height = 0;//累加器 使每个图例下落到不同的高度
            height = m_legendWidth;
            Font legendFont = new Font(FontFormat, 8);
            for (int i = 0; i < m_dataTable.Rows.Count; i++)
            {
                SolidBrush b = new SolidBrush(m_colorList[i]);
                // Entries stack upward from near the bottom, for example with m_height 400 and
                // m_legendWidth 10, the first row is at y 300 and the second at y 285.
                gl.FillRectangle(b, 10, m_height - 90 - height, m_legendWidth, m_legendWidth);
                b.Dispose();
                string legend = m_dataTable.Rows[i][0] + " - " + m_dataTable.Rows[i][1];
                gl.DrawString(legend, legendFont, Brushes.Black, m_legendWidth * 2, m_height - 90 - height);
                height += m_legendWidth + 5;
            }
            legendFont.Dispose();
            gl.Dispose();

            // After the loop, height has grown by m_legendWidth + 5 per row, so this frame and the
            // heading above it scale with the row count.
            g.DrawRectangle(Pens.Purple, m_width - 180, m_height - 85 - height, 160, height + 10);
            using (Font titleFont = new Font(FontFormat, 11, FontStyle.Bold))
                g.DrawString("说明", titleFont, Brushes.Purple, new PointF(m_width - 180, m_height - 110 - height));

            // The strip is placed at x m_width - 180 and y 10, so a point on the strip lands 10
            // pixels lower on the chart.
            g.DrawImage(bmpLegend, m_width - 180, 10);
            bmpLegend.Dispose();
            g.Dispose();
            return graph;
        }
    }
}
