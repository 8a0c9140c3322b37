/*
 * A WinForms button that paints a color swatch with a black outline on its left and a small down
 * arrow behind an etched divider on its right. ButtonColor stores the color and keeps a matching
 * SolidBrush, which it replaces and repaints on every set. Dispose releases that brush. Text and
 * ForeColor are hidden from the designer, read back as fixed values, and throw when set, so the
 * face shows only the swatch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
 
namespace FancyColorDialog
{
    [DefaultProperty("ButtonColor")]
    [ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    public class ColorButton : Button
    {
        public ColorButton()
        {
            // The brush is created before any paint or set, because the ButtonColor setter
            // disposes the current brush unconditionally and would fail if it were null.
            buttonColorBrush = new SolidBrush(buttonColor);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (buttonColorBrush != null)
                    buttonColorBrush.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Name = "ColorButton";
            this.Size = new System.Drawing.Size(75, 22);
        }

        [
        Category("ButtonColor"),
        AmbientValue(typeof(Color), "Blue"),
        DefaultValue(typeof(Color), "ControlDark"),
        Browsable(true),
        Description("The color of the button")
        ]
        public Color ButtonColor
        {
            get
            {
                // A stored Color.Empty reads back as ControlDark, which is the same value the
                // DefaultValue attribute names.
                if (buttonColor == Color.Empty)
                    return SystemColors.ControlDark;
                else
                    return buttonColor;
            }
            set
            {
                buttonColor = value;
                // The old brush is disposed before it is replaced, so repeated sets do not pile up
                // GDI objects. Invalidate then repaints with the new brush.
                buttonColorBrush.Dispose();
                buttonColorBrush = new SolidBrush(buttonColor);
                Invalidate();
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)
        ]
        public override string Text
        {
            get { return ""; }
            // Any assignment to Text, including one from the designer or from code, throws.
            set { throw new NotSupportedException(); }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false)
        ]
        public override Color ForeColor
        {
            get { return Color.Empty; }
            set { throw new NotSupportedException(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;

            // how far from the right edge of the button the dropdown bar's left edge should be
            const byte DROPWIDTH = 15;

            // distance between the button's edges and the fill rectangle
            const byte DISTANCE = 4;

            // For the default 75x22 size the swatch is x=4, y=4, width 75-4-15-1=55, height
            // 22-8-1=13. Its outline therefore ends at x=59, y=17, which is clear of the divider
            // at x=63.
            Rectangle fillRect = new Rectangle(
                rect.Left + DISTANCE,
                rect.Top + DISTANCE,
                rect.Width - DISTANCE - DROPWIDTH - 1,
                rect.Height - DISTANCE * 2 - 1
                );

            g.FillRectangle(buttonColorBrush, fillRect);
            g.DrawRectangle(Pens.Black, fillRect);

            // Draw dropdown arrow
            Point P;
            Point Q;

            // downward-pointing arrow
            P = new Point(rect.Width - 9, rect.Height / 2 - 1);
            // At 75x22, height/2 is 11. The arrow is drawn as a row at y=10 from x=66 to 70, a row
            // at y=11 from x=67 to 69, and a tip at x=68 reaching y=12.
            Q = new Point(rect.Width - 5, rect.Height / 2 - 1);
            g.DrawLine(Pens.Black, P, Q);

            P = new Point(rect.Width - 8, rect.Height / 2);
            Q = new Point(rect.Width - 6, rect.Height / 2);
            g.DrawLine(Pens.Black, P, Q);

            P = new Point(rect.Width - 7, rect.Height / 2);
            Q = new Point(rect.Width - 7, rect.Height / 2 + 1);
            g.DrawLine(Pens.Black, P, Q);

            // Division between button face and drop area
            P = new Point(rect.Width - 12, DISTANCE);
            Q = new Point(rect.Width - 12, rect.Height - 1 - DISTANCE);
            // A dark line at Width-12 and a light line at Width-11 make an etched divider, inset
            // DISTANCE from the top and bottom.
            g.DrawLine(SystemPens.ControlDark, P, Q);

            P = new Point(rect.Width - 11, DISTANCE);
            Q = new Point(rect.Width - 11, rect.Height - 1 - DISTANCE);
            g.DrawLine(SystemPens.ControlLightLight, P, Q);
        }

        private SolidBrush buttonColorBrush;
        private Color buttonColor = SystemColors.ControlDark;
    }
}
