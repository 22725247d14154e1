// Stand-in for AutoCAD's colour API: an AutoCAD colour index (ACI) and the RGB it stands for.
using System;

namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod { ByAci }

    public class Color
    {
        // ACI 1 to 9: red, yellow, green, cyan, blue, magenta, white, dark and light grey.
        static readonly int[] standardColors = { 0xFF0000, 0xFFFF00, 0x00FF00, 0x00FFFF, 0x0000FF, 0xFF00FF, 0xFFFFFF, 0x808080, 0xC0C0C0 };
        // ACI 10 to 249: per hue five shades, each full and pale.
        static readonly int[] shadeValues = { 255, 204, 153, 127, 76 };
        // ACI 250 to 255: greys.
        static readonly int[] greys = { 51, 80, 105, 130, 190, 255 };

        readonly short colorIndex;

        Color(short colorIndex)
        {
            this.colorIndex = colorIndex;
        }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            return new Color(colorIndex);
        }

        public System.Drawing.Color ColorValue
        {
            get
            {
                if (colorIndex >= 1 && colorIndex <= 9)
                    return System.Drawing.Color.FromArgb(255, System.Drawing.Color.FromArgb(standardColors[colorIndex - 1]));
                if (colorIndex >= 250 && colorIndex <= 255)
                    return System.Drawing.Color.FromArgb(greys[colorIndex - 250], greys[colorIndex - 250], greys[colorIndex - 250]);
                if (colorIndex < 10 || colorIndex > 255)
                    return System.Drawing.Color.Black;

                // Hue in 15 degree steps from red; the highest channel is the shade's value, the
                // lowest 0 for a full and half the value for a pale colour.
                int hue = (colorIndex / 10 - 1) * 15;
                int max = shadeValues[(colorIndex % 10) / 2];
                int min = colorIndex % 2 == 1 ? max / 2 : 0;
                int rising = min + (max - min) * (hue % 60) / 60;
                int falling = max - (max - min) * (hue % 60) / 60;
                switch (hue / 60)
                {
                    case 0: return System.Drawing.Color.FromArgb(max, rising, min);
                    case 1: return System.Drawing.Color.FromArgb(falling, max, min);
                    case 2: return System.Drawing.Color.FromArgb(min, max, rising);
                    case 3: return System.Drawing.Color.FromArgb(min, falling, max);
                    case 4: return System.Drawing.Color.FromArgb(rising, min, max);
                    default: return System.Drawing.Color.FromArgb(max, min, falling);
                }
            }
        }
    }
}
