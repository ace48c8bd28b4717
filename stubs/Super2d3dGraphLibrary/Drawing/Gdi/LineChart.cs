// Stand-in for the commercial graph library Super2d3dGraphLibrary, which no package registry
// serves. A plain GDI+ control that plots the points of a Series as lines. No licence key exists:
// every key it is handed counts as unlicensed, and the chart always says so.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Super2d3dGraphLibrary.Drawing.Gdi
{
	public class LineChart : Control
	{
		private string m_licenseKey = string.Empty;
		private string m_title = string.Empty;
		private string m_xAxisLabel = string.Empty;
		private string m_yAxisLabel = string.Empty;
		private Series m_series = new Series();

		public LineChart()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = Color.White;
		}

		/// <summary>
		/// Kept only to be handed over like the real library's key; it is never checked, so the
		/// chart is unlicensed whatever it holds.
		/// </summary>
		public string LicenseKey
		{
			get { return m_licenseKey; }
			set { m_licenseKey = value; }
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; this.Invalidate(); }
		}

		public string XAxisLabel
		{
			get { return m_xAxisLabel; }
			set { m_xAxisLabel = value; this.Invalidate(); }
		}

		public string YAxisLabel
		{
			get { return m_yAxisLabel; }
			set { m_yAxisLabel = value; this.Invalidate(); }
		}

		public Series Series
		{
			get { return m_series; }
			set { m_series = value; this.Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Font font = this.Font;
			Rectangle plot = new Rectangle(60, 30, this.Width - 80, this.Height - 75);

			g.Clear(this.BackColor);
			g.DrawString(m_title, font, Brushes.Black, 60, 8);
			g.DrawString(m_xAxisLabel, font, Brushes.Black, plot.Left + plot.Width / 2 - 20, plot.Bottom + 22);
			g.DrawString(m_yAxisLabel, font, Brushes.Black, 4, 8);
			g.DrawRectangle(Pens.Gray, plot);

			// Points that are not finite numbers (a division by zero, say) are left out of the
			// scale and break the line.
			double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
			foreach (PointF p in m_series.Points)
			{
				if (IsFinite(p))
				{
					minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
					minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
				}
			}

			if (minX <= maxX)
			{
				if (maxX == minX) { minX -= 1; maxX += 1; }
				if (maxY == minY) { minY -= 1; maxY += 1; }

				g.DrawString(minX.ToString("G6"), font, Brushes.Black, plot.Left, plot.Bottom + 4);
				g.DrawString(maxX.ToString("G6"), font, Brushes.Black, plot.Right - 40, plot.Bottom + 4);
				g.DrawString(maxY.ToString("G6"), font, Brushes.Black, 4, plot.Top);
				g.DrawString(minY.ToString("G6"), font, Brushes.Black, 4, plot.Bottom - 14);

				bool havePrevious = false;
				PointF previous = PointF.Empty;
				foreach (PointF p in m_series.Points)
				{
					if (!IsFinite(p))
					{
						havePrevious = false;
						continue;
					}
					PointF screen = new PointF(
						(float)(plot.Left + (p.X - minX) / (maxX - minX) * plot.Width),
						(float)(plot.Bottom - (p.Y - minY) / (maxY - minY) * plot.Height));
					if (havePrevious)
					{
						g.DrawLine(Pens.Blue, previous, screen);
					}
					g.FillRectangle(Brushes.Blue, screen.X - 2, screen.Y - 2, 4, 4);
					previous = screen;
					havePrevious = true;
				}
			}

			using (Font bigFont = new Font(font.FontFamily, 16, FontStyle.Bold))
			{
				g.DrawString("Unlicensed", bigFont, Brushes.Red, plot.Left + 8, plot.Top + 8);
			}
		}

		private static bool IsFinite(PointF p)
		{
			return !float.IsNaN(p.X) && !float.IsInfinity(p.X) && !float.IsNaN(p.Y) && !float.IsInfinity(p.Y);
		}
	}
}
