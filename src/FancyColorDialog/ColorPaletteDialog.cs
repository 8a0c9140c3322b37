/*
 * Shows a fixed palette of forty colours as painted swatches in a small tool window placed at a
 * screen point the caller gives, and reports the colour that was clicked. There are no child
 * controls. InitializeComponent sizes the client area from the grid constants. OnPaint draws each
 * swatch at the rectangle swatch_rect gives, and OnMouseClick hit-tests those same rectangles, so
 * what is drawn and what is clicked always agree. A hit stores the colour and sets DialogResult to
 * OK, which ends ShowDialog. Esc sets Cancel and leaves Color as it was, which is Color.Empty if
 * nothing was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
namespace FancyColorDialog
{
    /// <summary>
    /// A small window of colour swatches opened at a screen point. A click on a swatch sets Color
    /// and closes with OK; Esc or the close box leave Cancel.
    /// </summary>
    public class ColorPaletteDialog : Form
    {
        // swatch size, the gap around each swatch, and swatches per row
        private const int SWATCH = 18;
        private const int GAP = 4;
        private const int COLUMNS = 8;

        /// <summary>
        /// The colours run in row order, eight to a row as COLUMNS gives; the number of rows and
        /// the window height both follow the array length.
        /// </summary>
        private static readonly Color[] colors = {
            Color.FromArgb(0, 0, 0),       Color.FromArgb(153, 51, 0),    Color.FromArgb(51, 51, 0),     Color.FromArgb(0, 51, 0),
            Color.FromArgb(0, 51, 102),    Color.FromArgb(0, 0, 128),     Color.FromArgb(51, 51, 153),   Color.FromArgb(51, 51, 51),
            Color.FromArgb(128, 0, 0),     Color.FromArgb(255, 102, 0),   Color.FromArgb(128, 128, 0),   Color.FromArgb(0, 128, 0),
            Color.FromArgb(0, 128, 128),   Color.FromArgb(0, 0, 255),     Color.FromArgb(102, 102, 153), Color.FromArgb(128, 128, 128),
            Color.FromArgb(255, 0, 0),     Color.FromArgb(255, 153, 0),   Color.FromArgb(153, 204, 0),   Color.FromArgb(51, 153, 102),
            Color.FromArgb(51, 204, 204),  Color.FromArgb(51, 102, 255),  Color.FromArgb(128, 0, 128),   Color.FromArgb(150, 150, 150),
            Color.FromArgb(255, 0, 255),   Color.FromArgb(255, 204, 0),   Color.FromArgb(255, 255, 0),   Color.FromArgb(0, 255, 0),
            Color.FromArgb(0, 255, 255),   Color.FromArgb(0, 204, 255),   Color.FromArgb(153, 51, 102),  Color.FromArgb(192, 192, 192),
            Color.FromArgb(255, 153, 204), Color.FromArgb(255, 204, 153), Color.FromArgb(255, 255, 153), Color.FromArgb(204, 255, 204),
            Color.FromArgb(204, 255, 255), Color.FromArgb(153, 204, 255), Color.FromArgb(204, 153, 255), Color.FromArgb(255, 255, 255)
        };

        private Color color = Color.Empty;

        public ColorPaletteDialog(int x, int y)
        {
            InitializeComponent();
            // Location takes effect because InitializeComponent has already set StartPosition to
            // Manual.
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// The row count rounds up, so 40 colours give (40 + 7) / 8 = 5 rows. The client area fits
        /// the swatches plus a GAP border on every side: 8 * 22 + 4 = 180 pixels wide and 5 * 22 +
        /// 4 = 114 high.
        /// </summary>
        private void InitializeComponent()
        {
            int rows = (colors.Length + COLUMNS - 1) / COLUMNS;

            this.Name = "ColorPaletteDialog";
            this.ClientSize = new Size(COLUMNS * (SWATCH + GAP) + GAP, rows * (SWATCH + GAP) + GAP);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        /// <summary>
        /// The clicked colour; Color.Empty until a swatch is clicked.
        /// </summary>
        public Color Color
        {
            get { return color; }
        }

        private Rectangle swatch_rect(int i)
        {
            // Swatch i sits in column i % COLUMNS and row i / COLUMNS, each step SWATCH + GAP
            // apart after a GAP margin. Swatch 9 is in column 1, row 1, at (26, 26), and is 18
            // pixels square.
            return new Rectangle(
                GAP + (i % COLUMNS) * (SWATCH + GAP),
                GAP + (i / COLUMNS) * (SWATCH + GAP),
                SWATCH,
                SWATCH
                );
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            for (int i = 0; i < colors.Length; i++)
            {
                Rectangle rect = swatch_rect(i);
                using (SolidBrush brush = new SolidBrush(colors[i]))
                    g.FillRectangle(brush, rect);
                // DrawRectangle covers width+1 pixels, hence the -1.
                rect.Width--;
                rect.Height--;
                g.DrawRectangle(Pens.Black, rect);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            for (int i = 0; i < colors.Length; i++)
            {
                // A click in a gap matches no rectangle and leaves the dialog open.
                if (swatch_rect(i).Contains(e.Location))
                {
                    color = colors[i];
                    // Color is stored before DialogResult is set, so it is ready when ShowDialog
                    // returns.
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Returning true stops the base class from handling Esc a second time.
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
