using System;
using System.Drawing;
using System.Windows.Forms;

namespace tn5250 {

/// <summary>
/// Takes a picture of a window of this program from the screen.
/// </summary>
public class ScreenCapture
{
	/// <summary>
	/// Returns the pixels of the window's client area (for the main window: menu, tool bar, screen
	/// and status bar; the frame belongs to the window manager) as they are on the screen, or null
	/// when the handle is no control of this program.
	/// </summary>
	public Image CaptureWindow(IntPtr handle)
	{
		Control c = Control.FromHandle(handle);
		if (c == null)
			return null;
		Rectangle r = c.RectangleToScreen(c.ClientRectangle);
		Bitmap bmp = new Bitmap(r.Width, r.Height);
		using (Graphics g = Graphics.FromImage(bmp))
		{
			g.CopyFromScreen(r.Location, Point.Empty, r.Size);
		}
		return bmp;
	}
}
}
