// Stands in for ColorWheel of the outside colour wheel library (the one that also supplies
// src/ColorChangedEventArgs.cs). Small replacement written from the program's callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Paints a hue/saturation wheel, a brightness bar and the selected colour on the Graphics it is
/// given, in the rectangles given at construction, and lets the mouse pick from them.
/// </summary>
public class ColorWheel
{
    public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

    /// <summary>Raised when the mouse picks a colour.</summary>
    public event ColorChangedEventHandler ColorChanged;

    private enum MouseArea
    {
        None,
        Wheel,
        Brightness
    }

    private Rectangle colorRectangle;
    private Rectangle brightnessRectangle;
    private Rectangle selectedColorRectangle;
    private Panel selectedColorPanel;
    private Point centre;
    private int radius;

    private ColorHandler.HSV hsv;
    private ColorHandler.RGB rgb;

    // The area a drag started in, kept until SetMouseUp.
    private MouseArea dragArea = MouseArea.None;
    // The point of the last Draw(Graphics, Point): drawing at it again is only a repaint.
    private Point? lastMousePoint;

    // The wheel depends only on the rectangle and the brightness it was made for.
    private Bitmap wheelBitmap;
    private int wheelBitmapValue = -1;

    public ColorWheel(Rectangle colorRectangle, Rectangle brightnessRectangle, Rectangle selectedColorRectangle, Panel selectedColorPanel)
    {
        this.colorRectangle = colorRectangle;
        this.brightnessRectangle = brightnessRectangle;
        this.selectedColorRectangle = selectedColorRectangle;
        this.selectedColorPanel = selectedColorPanel;
        centre = new Point(colorRectangle.X + colorRectangle.Width / 2, colorRectangle.Y + colorRectangle.Height / 2);
        radius = Math.Min(colorRectangle.Width, colorRectangle.Height) / 2 - 2;
    }

    public Color Color
    {
        get { return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue); }
    }

    public void Draw(Graphics g, ColorHandler.HSV HSV)
    {
        hsv = HSV;
        rgb = ColorHandler.HSVtoRGB(HSV);
        lastMousePoint = null;
        Paint(g);
    }

    public void Draw(Graphics g, ColorHandler.RGB RGB)
    {
        rgb = RGB;
        hsv = ColorHandler.RGBtoHSV(RGB);
        lastMousePoint = null;
        Paint(g);
    }

    /// <summary>
    /// The mouse is at mousePoint. A new point in the wheel or the bar (or any point while a
    /// drag that started there goes on) picks a colour; anything else only repaints.
    /// </summary>
    public void Draw(Graphics g, Point mousePoint)
    {
        MouseArea area = dragArea;
        if (area == MouseArea.None && mousePoint != lastMousePoint)
        {
            if (DistanceFromCentre(mousePoint) <= radius)
                area = MouseArea.Wheel;
            else if (brightnessRectangle.Contains(mousePoint))
                area = MouseArea.Brightness;
            // Only a button still held starts a drag; a click may already be over by the paint.
            if ((Control.MouseButtons & MouseButtons.Left) != 0)
                dragArea = area;
        }
        lastMousePoint = mousePoint;

        if (area == MouseArea.Wheel)
        {
            double dx = mousePoint.X - centre.X, dy = centre.Y - mousePoint.Y;
            int hue = ((int)Math.Round(Math.Atan2(dy, dx) * 180 / Math.PI) + 360) % 360;
            int saturation = (int)Math.Round(Math.Min(DistanceFromCentre(mousePoint) / radius, 1) * 100);
            SetPicked(new ColorHandler.HSV(hue, saturation, hsv.value));
        }
        else if (area == MouseArea.Brightness)
        {
            int bottom = brightnessRectangle.Bottom - 1;
            int value = (int)Math.Round((bottom - mousePoint.Y) * 100.0 / (brightnessRectangle.Height - 1));
            SetPicked(new ColorHandler.HSV(hsv.Hue, hsv.Saturation, Math.Max(0, Math.Min(100, value))));
        }
        Paint(g);
    }

    public void SetMouseUp()
    {
        dragArea = MouseArea.None;
    }

    private void SetPicked(ColorHandler.HSV picked)
    {
        hsv = picked;
        rgb = ColorHandler.HSVtoRGB(picked);
        if (ColorChanged != null)
            ColorChanged(this, new ColorChangedEventArgs(rgb, hsv));
    }

    private double DistanceFromCentre(Point p)
    {
        double dx = p.X - centre.X, dy = p.Y - centre.Y;
        return Math.Sqrt(dx * dx + dy * dy);
    }

    private void Paint(Graphics g)
    {
        // wheel with a marker at the current hue and saturation
        if (wheelBitmap == null || wheelBitmapValue != hsv.value)
            MakeWheelBitmap();
        g.DrawImage(wheelBitmap, colorRectangle);
        double angle = hsv.Hue * Math.PI / 180, distance = hsv.Saturation * radius / 100.0;
        int x = centre.X + (int)Math.Round(Math.Cos(angle) * distance);
        int y = centre.Y - (int)Math.Round(Math.Sin(angle) * distance);
        g.DrawEllipse(Pens.Black, x - 5, y - 5, 10, 10);
        g.DrawEllipse(Pens.White, x - 4, y - 4, 8, 8);

        // brightness bar for the current hue and saturation, with a marker at the current value
        ColorHandler.RGB top = ColorHandler.HSVtoRGB(new ColorHandler.HSV(hsv.Hue, hsv.Saturation, 100));
        Rectangle gradient = new Rectangle(brightnessRectangle.X, brightnessRectangle.Y - 1, brightnessRectangle.Width, brightnessRectangle.Height + 2);
        using (LinearGradientBrush brush = new LinearGradientBrush(gradient, Color.FromArgb(top.Red, top.Green, top.Blue), Color.Black, LinearGradientMode.Vertical))
            g.FillRectangle(brush, brightnessRectangle);
        g.DrawRectangle(Pens.Black, brightnessRectangle.X, brightnessRectangle.Y, brightnessRectangle.Width - 1, brightnessRectangle.Height - 1);
        int barY = brightnessRectangle.Bottom - 1 - (int)Math.Round(hsv.value * (brightnessRectangle.Height - 1) / 100.0);
        g.DrawLine(hsv.value > 50 ? Pens.Black : Pens.White, brightnessRectangle.X, barY, brightnessRectangle.Right - 1, barY);
        int right = brightnessRectangle.Right;
        g.FillPolygon(Brushes.Black, new Point[] { new Point(right + 1, barY), new Point(right + 6, barY - 4), new Point(right + 6, barY + 4) });

        // selected colour
        Color selected = Color;
        using (SolidBrush brush = new SolidBrush(selected))
            g.FillRectangle(brush, selectedColorRectangle);
        g.DrawRectangle(Pens.Black, selectedColorRectangle.X, selectedColorRectangle.Y, selectedColorRectangle.Width - 1, selectedColorRectangle.Height - 1);
        selectedColorPanel.BackColor = selected;
    }

    private void MakeWheelBitmap()
    {
        int width = colorRectangle.Width, height = colorRectangle.Height;
        int cx = centre.X - colorRectangle.X, cy = centre.Y - colorRectangle.Y;
        int[] pixels = new int[width * height];
        for (int j = 0; j < height; j++)
        {
            for (int i = 0; i < width; i++)
            {
                double dx = i - cx, dy = cy - j;
                double d = Math.Sqrt(dx * dx + dy * dy);
                // one pixel of soft edge
                double alpha = Math.Max(0, Math.Min(1, radius + 0.5 - d));
                if (alpha == 0)
                    continue;
                int hue = ((int)Math.Round(Math.Atan2(dy, dx) * 180 / Math.PI) + 360) % 360;
                int saturation = (int)Math.Round(Math.Min(d / radius, 1) * 100);
                ColorHandler.RGB c = ColorHandler.HSVtoRGB(new ColorHandler.HSV(hue, saturation, hsv.value));
                pixels[j * width + i] = ((int)Math.Round(alpha * 255) << 24) | (c.Red << 16) | (c.Green << 8) | c.Blue;
            }
        }
        if (wheelBitmap != null)
            wheelBitmap.Dispose();
        wheelBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        BitmapData data = wheelBitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        for (int j = 0; j < height; j++)
            Marshal.Copy(pixels, j * width, data.Scan0 + j * data.Stride, width);
        wheelBitmap.UnlockBits(data);
        wheelBitmapValue = hsv.value;
    }
}
