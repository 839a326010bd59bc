/*
 * Shared drawing value types for the UI layer: a table of named colors, a float point and an
 * edge-based rectangle that both convert to Android graphics types, and the tutorial element and
 * collection that pair widgets with title and text. Point and Rectangle are mutable: their setters
 * and the Rectangle Set methods change the instance in place, and the Set methods return it for
 * chaining. Conversions to Android types build new integer-valued objects on demand, so precision
 * is lost only at that step and the source values stay as they were.
 */
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.Base
{
    /// <summary>
    /// Quema de codigo para encapsular ARGBColor en Colors
    /// No usamos reflexion, ni extension methods debido a que la extension del SKColor falla, no vale la pena en colores debido a que Get es muy frecuente en OnPaint, performance loss. 
    /// Opto por quemar codigo en lugar de meter Activator dinamicos y reflexion en Get
    /// </summary>
    [Serializable()]
    public class Color
    {
        /// <summary>
        /// Instances hold no state: the constructor only calls AddDefaults, which has an empty
        /// body, and every color below is a static field reachable without creating an instance.
        /// </summary>
        public Color()
        {
            AddDefaults();
        }
        /// <summary>
        /// Public but empty, so calling it again on an instance changes nothing.
        /// </summary>
        public void AddDefaults()
        {
        }

        /// <summary>
        /// Every channel in this table is written as a 0 to 255 value divided by 256, so 255
        /// becomes 255/256, about 0.996, and 128 becomes exactly 0.5. The fields are static but not
        /// readonly, so assigning one replaces the shared color for every reader in the process.
        /// </summary>
        public static ARGBColor AliceBlue = new ARGBColor(240.0 / 256.0, 248.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor AntiqueWhite = new ARGBColor(250.0 / 256.0, 235.0 / 256.0, 215.0 / 256.0);
        public static ARGBColor Aqua = new ARGBColor(0.0 / 256.0, 255.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor Aquamarine = new ARGBColor(127.0 / 256.0, 255.0 / 256.0, 212.0 / 256.0);
        public static ARGBColor Azure = new ARGBColor(240.0 / 256.0, 255.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor Beige = new ARGBColor(245.0 / 256.0, 245.0 / 256.0, 220.0 / 256.0);
        public static ARGBColor Bisque = new ARGBColor(255.0 / 256.0, 228.0 / 256.0, 196.0 / 256.0);
        public static ARGBColor Black = new ARGBColor(0.0 / 256.0, 0.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor BlanchedAlmond = new ARGBColor(255.0 / 256.0, 235.0 / 256.0, 205.0 / 256.0);
        public static ARGBColor Blue = new ARGBColor(0.0 / 256.0, 0.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor BlueViolet = new ARGBColor(138.0 / 256.0, 43.0 / 256.0, 226.0 / 256.0);
        public static ARGBColor Brown = new ARGBColor(165.0 / 256.0, 42.0 / 256.0, 42.0 / 256.0);
        public static ARGBColor BurlyWood = new ARGBColor(222.0 / 256.0, 184.0 / 256.0, 135.0 / 256.0);
        public static ARGBColor CadetBlue = new ARGBColor(95.0 / 256.0, 158.0 / 256.0, 160.0 / 256.0);
        public static ARGBColor Chartreuse = new ARGBColor(127.0 / 256.0, 255.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor Chocolate = new ARGBColor(210.0 / 256.0, 105.0 / 256.0, 30.0 / 256.0);
        public static ARGBColor Coral = new ARGBColor(255.0 / 256.0, 127.0 / 256.0, 80.0 / 256.0);
        public static ARGBColor CornflowerBlue = new ARGBColor(100.0 / 256.0, 149.0 / 256.0, 237.0 / 256.0);
        public static ARGBColor Cornsilk = new ARGBColor(255.0 / 256.0, 248.0 / 256.0, 220.0 / 256.0);
        public static ARGBColor Crimson = new ARGBColor(220.0 / 256.0, 20.0 / 256.0, 60.0 / 256.0);
        /// <summary>
        /// Same channel values as Aqua, but a separate field, so reassigning one leaves the other
        /// as it was.
        /// </summary>
        public static ARGBColor Cyan = new ARGBColor(0.0 / 256.0, 255.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor DarkBlue = new ARGBColor(0.0 / 256.0, 0.0 / 256.0, 139.0 / 256.0);
        public static ARGBColor DarkCyan = new ARGBColor(0.0 / 256.0, 139.0 / 256.0, 139.0 / 256.0);
        public static ARGBColor DarkGoldenRod = new ARGBColor(184.0 / 256.0, 134.0 / 256.0, 11.0 / 256.0);
        public static ARGBColor DarkGray = new ARGBColor(169.0 / 256.0, 169.0 / 256.0, 169.0 / 256.0);
        public static ARGBColor DarkGreen = new ARGBColor(0.0 / 256.0, 100.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor DarkKhaki = new ARGBColor(189.0 / 256.0, 183.0 / 256.0, 107.0 / 256.0);
        public static ARGBColor DarkMagenta = new ARGBColor(139.0 / 256.0, 0.0 / 256.0, 139.0 / 256.0);
        public static ARGBColor DarkOliveGreen = new ARGBColor(85.0 / 256.0, 107.0 / 256.0, 47.0 / 256.0);
        public static ARGBColor DarkOrange = new ARGBColor(255.0 / 256.0, 140.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor DarkOrchid = new ARGBColor(153.0 / 256.0, 50.0 / 256.0, 204.0 / 256.0);
        public static ARGBColor DarkRed = new ARGBColor(139.0 / 256.0, 0.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor DarkSalmon = new ARGBColor(233.0 / 256.0, 150.0 / 256.0, 122.0 / 256.0);
        public static ARGBColor DarkSeaGreen = new ARGBColor(143.0 / 256.0, 188.0 / 256.0, 143.0 / 256.0);
        public static ARGBColor DarkSlateBlue = new ARGBColor(72.0 / 256.0, 61.0 / 256.0, 139.0 / 256.0);
        public static ARGBColor DarkSlateGray = new ARGBColor(47.0 / 256.0, 79.0 / 256.0, 79.0 / 256.0);
        public static ARGBColor DarkTurquoise = new ARGBColor(0.0 / 256.0, 206.0 / 256.0, 209.0 / 256.0);
        public static ARGBColor DarkViolet = new ARGBColor(148.0 / 256.0, 0.0 / 256.0, 211.0 / 256.0);
        public static ARGBColor DeepPink = new ARGBColor(255.0 / 256.0, 20.0 / 256.0, 147.0 / 256.0);
        public static ARGBColor DeepSkyBlue = new ARGBColor(0.0 / 256.0, 191.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor DimGray = new ARGBColor(105.0 / 256.0, 105.0 / 256.0, 105.0 / 256.0);
        public static ARGBColor DodgerBlue = new ARGBColor(30.0 / 256.0, 144.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor FireBrick = new ARGBColor(178.0 / 256.0, 34.0 / 256.0, 34.0 / 256.0);
        public static ARGBColor FloralWhite = new ARGBColor(255.0 / 256.0, 250.0 / 256.0, 240.0 / 256.0);
        public static ARGBColor ForestGreen = new ARGBColor(34.0 / 256.0, 139.0 / 256.0, 34.0 / 256.0);
        public static ARGBColor Fuchsia = new ARGBColor(255.0 / 256.0, 0.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor Gainsboro = new ARGBColor(220.0 / 256.0, 220.0 / 256.0, 220.0 / 256.0);
        public static ARGBColor GhostWhite = new ARGBColor(248.0 / 256.0, 248.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor Gold = new ARGBColor(255.0 / 256.0, 215.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor GoldenRod = new ARGBColor(218.0 / 256.0, 165.0 / 256.0, 32.0 / 256.0);
        public static ARGBColor Gray = new ARGBColor(128.0 / 256.0, 128.0 / 256.0, 128.0 / 256.0);
        public static ARGBColor Green = new ARGBColor(0.0 / 256.0, 128.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor GreenYellow = new ARGBColor(173.0 / 256.0, 255.0 / 256.0, 47.0 / 256.0);
        public static ARGBColor HoneyDew = new ARGBColor(240.0 / 256.0, 255.0 / 256.0, 240.0 / 256.0);
        public static ARGBColor HotPink = new ARGBColor(255.0 / 256.0, 105.0 / 256.0, 180.0 / 256.0);
        public static ARGBColor IndianRed = new ARGBColor(205.0 / 256.0, 92.0 / 256.0, 92.0 / 256.0);
        public static ARGBColor Indigo = new ARGBColor(75.0 / 256.0, 0.0 / 256.0, 130.0 / 256.0);
        public static ARGBColor Ivory = new ARGBColor(255.0 / 256.0, 255.0 / 256.0, 240.0 / 256.0);
        public static ARGBColor Khaki = new ARGBColor(240.0 / 256.0, 230.0 / 256.0, 140.0 / 256.0);
        public static ARGBColor Lavender = new ARGBColor(230.0 / 256.0, 230.0 / 256.0, 250.0 / 256.0);
        public static ARGBColor LavenderBlush = new ARGBColor(255.0 / 256.0, 240.0 / 256.0, 245.0 / 256.0);
        public static ARGBColor LawnGreen = new ARGBColor(124.0 / 256.0, 252.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor LemonChiffon = new ARGBColor(255.0 / 256.0, 250.0 / 256.0, 205.0 / 256.0);
        public static ARGBColor LightBlue = new ARGBColor(173.0 / 256.0, 216.0 / 256.0, 230.0 / 256.0);
        public static ARGBColor LightCoral = new ARGBColor(240.0 / 256.0, 128.0 / 256.0, 128.0 / 256.0);
        public static ARGBColor LightCyan = new ARGBColor(224.0 / 256.0, 255.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor LightGoldenRodYellow = new ARGBColor(250.0 / 256.0, 250.0 / 256.0, 210.0 / 256.0);
        public static ARGBColor LightGray = new ARGBColor(211.0 / 256.0, 211.0 / 256.0, 211.0 / 256.0);
        public static ARGBColor LightGreen = new ARGBColor(144.0 / 256.0, 238.0 / 256.0, 144.0 / 256.0);
        public static ARGBColor LightPink = new ARGBColor(255.0 / 256.0, 182.0 / 256.0, 193.0 / 256.0);
        public static ARGBColor LightSalmon = new ARGBColor(255.0 / 256.0, 160.0 / 256.0, 122.0 / 256.0);
        public static ARGBColor LightSeaGreen = new ARGBColor(32.0 / 256.0, 178.0 / 256.0, 170.0 / 256.0);
        public static ARGBColor LightSkyBlue = new ARGBColor(135.0 / 256.0, 206.0 / 256.0, 250.0 / 256.0);
        public static ARGBColor LightSlateGray = new ARGBColor(119.0 / 256.0, 136.0 / 256.0, 153.0 / 256.0);
        public static ARGBColor LightSteelBlue = new ARGBColor(176.0 / 256.0, 196.0 / 256.0, 222.0 / 256.0);
        public static ARGBColor LightYellow = new ARGBColor(255.0 / 256.0, 255.0 / 256.0, 224.0 / 256.0);
        public static ARGBColor Lime = new ARGBColor(0.0 / 256.0, 255.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor LimeGreen = new ARGBColor(50.0 / 256.0, 205.0 / 256.0, 50.0 / 256.0);
        public static ARGBColor Linen = new ARGBColor(250.0 / 256.0, 240.0 / 256.0, 230.0 / 256.0);
        /// <summary>
        /// Same channel values as Fuchsia, kept as its own field with the same reassignment rule.
        /// </summary>
        public static ARGBColor Magenta = new ARGBColor(255.0 / 256.0, 0.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor Maroon = new ARGBColor(128.0 / 256.0, 0.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor MediumAquaMarine = new ARGBColor(102.0 / 256.0, 205.0 / 256.0, 170.0 / 256.0);
        public static ARGBColor MediumBlue = new ARGBColor(0.0 / 256.0, 0.0 / 256.0, 205.0 / 256.0);
        public static ARGBColor MediumOrchid = new ARGBColor(186.0 / 256.0, 85.0 / 256.0, 211.0 / 256.0);
        public static ARGBColor MediumPurple = new ARGBColor(147.0 / 256.0, 112.0 / 256.0, 219.0 / 256.0);
        public static ARGBColor MediumSeaGreen = new ARGBColor(60.0 / 256.0, 179.0 / 256.0, 113.0 / 256.0);
        public static ARGBColor MediumSlateBlue = new ARGBColor(123.0 / 256.0, 104.0 / 256.0, 238.0 / 256.0);
        public static ARGBColor MediumSpringGreen = new ARGBColor(0.0 / 256.0, 250.0 / 256.0, 154.0 / 256.0);
        public static ARGBColor MediumTurquoise = new ARGBColor(72.0 / 256.0, 209.0 / 256.0, 204.0 / 256.0);
        public static ARGBColor MediumVioletRed = new ARGBColor(199.0 / 256.0, 21.0 / 256.0, 133.0 / 256.0);
        public static ARGBColor MidnightBlue = new ARGBColor(25.0 / 256.0, 25.0 / 256.0, 112.0 / 256.0);
        public static ARGBColor MintCream = new ARGBColor(245.0 / 256.0, 255.0 / 256.0, 250.0 / 256.0);
        public static ARGBColor MistyRose = new ARGBColor(255.0 / 256.0, 228.0 / 256.0, 225.0 / 256.0);
        public static ARGBColor Moccasin = new ARGBColor(255.0 / 256.0, 228.0 / 256.0, 181.0 / 256.0);
        public static ARGBColor NavajoWhite = new ARGBColor(255.0 / 256.0, 222.0 / 256.0, 173.0 / 256.0);
        public static ARGBColor Navy = new ARGBColor(0.0 / 256.0, 0.0 / 256.0, 128.0 / 256.0);
        public static ARGBColor OldLace = new ARGBColor(253.0 / 256.0, 245.0 / 256.0, 230.0 / 256.0);
        public static ARGBColor Olive = new ARGBColor(128.0 / 256.0, 128.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor OliveDrab = new ARGBColor(107.0 / 256.0, 142.0 / 256.0, 35.0 / 256.0);
        public static ARGBColor Orange = new ARGBColor(255.0 / 256.0, 165.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor OrangeRed = new ARGBColor(255.0 / 256.0, 69.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor Orchid = new ARGBColor(218.0 / 256.0, 112.0 / 256.0, 214.0 / 256.0);
        public static ARGBColor PaleGoldenRod = new ARGBColor(238.0 / 256.0, 232.0 / 256.0, 170.0 / 256.0);
        public static ARGBColor PaleGreen = new ARGBColor(152.0 / 256.0, 251.0 / 256.0, 152.0 / 256.0);
        public static ARGBColor PaleTurquoise = new ARGBColor(175.0 / 256.0, 238.0 / 256.0, 238.0 / 256.0);
        public static ARGBColor PaleVioletRed = new ARGBColor(219.0 / 256.0, 112.0 / 256.0, 147.0 / 256.0);
        public static ARGBColor PapayaWhip = new ARGBColor(255.0 / 256.0, 239.0 / 256.0, 213.0 / 256.0);
        public static ARGBColor PeachPuff = new ARGBColor(255.0 / 256.0, 218.0 / 256.0, 185.0 / 256.0);
        public static ARGBColor Peru = new ARGBColor(205.0 / 256.0, 133.0 / 256.0, 63.0 / 256.0);
        public static ARGBColor Pink = new ARGBColor(255.0 / 256.0, 192.0 / 256.0, 203.0 / 256.0);
        public static ARGBColor Plum = new ARGBColor(221.0 / 256.0, 160.0 / 256.0, 221.0 / 256.0);
        public static ARGBColor PowderBlue = new ARGBColor(176.0 / 256.0, 224.0 / 256.0, 230.0 / 256.0);
        public static ARGBColor Purple = new ARGBColor(128.0 / 256.0, 0.0 / 256.0, 128.0 / 256.0);
        public static ARGBColor RebeccaPurple = new ARGBColor(102.0 / 256.0, 51.0 / 256.0, 153.0 / 256.0);
        public static ARGBColor Red = new ARGBColor(255.0 / 256.0, 0.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor RosyBrown = new ARGBColor(188.0 / 256.0, 143.0 / 256.0, 143.0 / 256.0);
        public static ARGBColor RoyalBlue = new ARGBColor(65.0 / 256.0, 105.0 / 256.0, 225.0 / 256.0);
        public static ARGBColor SaddleBrown = new ARGBColor(139.0 / 256.0, 69.0 / 256.0, 19.0 / 256.0);
        public static ARGBColor Salmon = new ARGBColor(250.0 / 256.0, 128.0 / 256.0, 114.0 / 256.0);
        public static ARGBColor SandyBrown = new ARGBColor(244.0 / 256.0, 164.0 / 256.0, 96.0 / 256.0);
        public static ARGBColor SeaGreen = new ARGBColor(46.0 / 256.0, 139.0 / 256.0, 87.0 / 256.0);
        public static ARGBColor SeaShell = new ARGBColor(255.0 / 256.0, 245.0 / 256.0, 238.0 / 256.0);
        public static ARGBColor Sienna = new ARGBColor(160.0 / 256.0, 82.0 / 256.0, 45.0 / 256.0);
        public static ARGBColor Silver = new ARGBColor(192.0 / 256.0, 192.0 / 256.0, 192.0 / 256.0);
        public static ARGBColor SkyBlue = new ARGBColor(135.0 / 256.0, 206.0 / 256.0, 235.0 / 256.0);
        public static ARGBColor SlateBlue = new ARGBColor(106.0 / 256.0, 90.0 / 256.0, 205.0 / 256.0);
        public static ARGBColor SlateGray = new ARGBColor(112.0 / 256.0, 128.0 / 256.0, 144.0 / 256.0);
        public static ARGBColor Snow = new ARGBColor(255.0 / 256.0, 250.0 / 256.0, 250.0 / 256.0);
        public static ARGBColor SpringGreen = new ARGBColor(0.0 / 256.0, 255.0 / 256.0, 127.0 / 256.0);
        public static ARGBColor SteelBlue = new ARGBColor(70.0 / 256.0, 130.0 / 256.0, 180.0 / 256.0);
        public static ARGBColor Tan = new ARGBColor(210.0 / 256.0, 180.0 / 256.0, 140.0 / 256.0);
        public static ARGBColor Teal = new ARGBColor(0.0 / 256.0, 128.0 / 256.0, 128.0 / 256.0);
        public static ARGBColor Thistle = new ARGBColor(216.0 / 256.0, 191.0 / 256.0, 216.0 / 256.0);
        public static ARGBColor Tomato = new ARGBColor(255.0 / 256.0, 99.0 / 256.0, 71.0 / 256.0);
        public static ARGBColor Turquoise = new ARGBColor(64.0 / 256.0, 224.0 / 256.0, 208.0 / 256.0);
        public static ARGBColor Violet = new ARGBColor(238.0 / 256.0, 130.0 / 256.0, 238.0 / 256.0);
        public static ARGBColor Wheat = new ARGBColor(245.0 / 256.0, 222.0 / 256.0, 179.0 / 256.0);
        public static ARGBColor White = new ARGBColor(255.0 / 256.0, 255.0 / 256.0, 255.0 / 256.0);
        public static ARGBColor WhiteSmoke = new ARGBColor(245.0 / 256.0, 245.0 / 256.0, 245.0 / 256.0);
        public static ARGBColor Yellow = new ARGBColor(255.0 / 256.0, 255.0 / 256.0, 0.0 / 256.0);
        public static ARGBColor YellowGreen = new ARGBColor(154.0 / 256.0, 205.0 / 256.0, 50.0 / 256.0);
    }

    /// <summary>
    /// Mutable 2D point stored as floats; the parameterless constructor gives (0, 0).
    /// </summary>
    public class Point
    {
        float pX;
        float pY;

        public Point()
        {
            pX = 0;
            pY = 0;
        }

        public Point(float x, float y)
        {
            pX = x;
            pY = y;
        }

        /// <summary>
        /// Copies the two coordinates, so later changes to either point do not affect the other; a
        /// null argument throws NullReferenceException when its X is read.
        /// </summary>
        public Point(Point point)
        {
            pX = point.X;
            pY = point.Y;
        }

        /// <summary>
        /// Android points hold ints, so converting them to float is exact for coordinates up to
        /// 16,777,216 in magnitude.
        /// </summary>
        public Point(Android.Graphics.Point pt)
        {
            pX = pt.X;
            pY = pt.Y;
        }

        /// <summary>
        /// Plain read-write access to the stored floats with no validation, so any float value,
        /// including NaN or infinity, is accepted as is.
        /// </summary>
        public float X
        {
            get { return pX; }
            set { pX = value; }
        }
        public float Y
        {
            get { return pY; }
            set { pY = value; }
        }

        /// <summary>
        /// The (int) cast truncates toward zero rather than rounding, so (3.7, -3.7) becomes (3,
        /// -3).
        /// </summary>
        public Android.Graphics.Point ToAndroidPoint()
        {
            return new Android.Graphics.Point((int)X, (int)Y);
        }

        /// <summary>
        /// Euclidean distance computed in double and narrowed to float: (0, 0) to (3, 4) gives 5,
        /// and swapping which point calls it gives the same result.
        /// </summary>
        public float DistanceFrom(Point point)
        {
            return (float)Math.Sqrt(Math.Pow(X - point.X, 2) + Math.Pow(Y - point.Y, 2));
        }
    }

    /// <summary>
    /// Rectangle, equivalent as RectangleF in Xamarin but enforcing the use of IOS
    /// coordinates and android coordinates
    /// </summary>
    public class Rectangle
    {
        /// <summary>
        /// Stored as four edges rather than origin and size; Width and Height are derived from the
        /// edges on each read, so there is no separate size to keep in step.
        /// </summary>
        double pTop;
        double pLeft;
        double pRight;
        double pBottom;

        /// <summary>
        /// Leaves all four edges at 0, an empty rectangle at the origin.
        /// </summary>
        public Rectangle() { }

        /// <summary>
        /// Argument order is top, left, right, bottom, unlike the left, top, right, bottom order of
        /// Android's Rect constructor; values are stored with no check that right is at least left
        /// or bottom at least top.
        /// </summary>
        public Rectangle(double top, double left, double right, double bottom)
        {
            pTop = top;
            pLeft = left;
            pRight = right;
            pBottom = bottom;
        }

        //IOS.Rect
        public Rectangle SetAsIOS(double x, double y, double width, double height)
        {
            // Converts origin plus size into edges: x 10, y 20, width 30, height 40 give left 10,
            // top 20, right 40, bottom 60. A negative width puts Right before Left, and Width then
            // reads negative.
            pTop = y;
            pLeft = x;
            pRight = x + width;
            pBottom = y + height;
            return this;
        }

        //Android.Rect
        public Rectangle SetAsAndroid(double top, double left, double right, double bottom)
        {
            // Same assignments as the four-argument constructor, but on an existing instance,
            // returning it so calls can be chained.
            pTop = top;
            pLeft = left;
            pRight = right;
            pBottom = bottom;
            return this;
        }

        public double Top { get { return pTop; } set { pTop = value; } }
        public double Left { get { return pLeft; } set { pLeft = value; } }
        public double Right { get { return pRight; } set { pRight = value; } }
        public double Bottom { get { return pBottom; } set { pBottom = value; } }
        /// <summary>
        /// Width and Height are edge differences, so they go negative when edges are swapped and
        /// change as soon as any edge setter runs.
        /// </summary>
        public double Width { get { return (pRight - pLeft); } }
        public double Height { get { return (pBottom - pTop); } }
        /// <summary>
        /// X and Y are read-only aliases of Left and Top; moving the rectangle goes through the
        /// edge setters.
        /// </summary>
        public double X { get { return pLeft; } }
        public double Y { get { return pTop; } }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with ties going to the even one, so 2.5
        /// gives 2 and 3.5 gives 4, and it throws OverflowException outside the int range. WidthInt
        /// and HeightInt round the double difference, not the rounded edges: left 0.4 and right 2.6
        /// give WidthInt 2, while RightInt minus LeftInt is 3.
        /// </summary>
        public int TopInt { get { return Convert.ToInt32(pTop); } }
        public int LeftInt { get { return Convert.ToInt32(pLeft); } }
        public int RightInt { get { return Convert.ToInt32(pRight); } }
        public int BottomInt { get { return Convert.ToInt32(pBottom); } }
        public int WidthInt { get { return Convert.ToInt32(Width); } }
        public int HeightInt { get { return Convert.ToInt32(Height); } }
        public int XInt { get { return Convert.ToInt32(X); } }
        public int YInt { get { return Convert.ToInt32(Y); } }

        /// <summary>
        /// Built from the separately rounded edges in Android's left, top, right, bottom order, so
        /// its width can differ from WidthInt by one, as in the 0.4 to 2.6 case.
        /// </summary>
        public Android.Graphics.Rect ToAndroidRect()
        {
            return new Android.Graphics.Rect(LeftInt, TopInt, RightInt, BottomInt);
        }
    }


    /// <summary>
    /// A list of tutorial elements tagged with the tutorial's id and a flag for not showing it
    /// again; the flag starts false until set.
    /// </summary>
    public class TutorialElementsCollection : List<TutorialElement>
    {
        string pTutorialID;
        bool pDontShowAgain;
        /// <summary>
        /// The id is stored as given, null or empty included, and can be changed later through its
        /// setter.
        /// </summary>
        public TutorialElementsCollection(string tutorialID)
        {
            pTutorialID = tutorialID;
        }
        public string TutorialID
        {
            get { return pTutorialID; }
            set { pTutorialID = value; }
        }
        public bool DontShowAgain
        {
            get { return pDontShowAgain; }
            set { pDontShowAgain = value; }
        }
    }

    /// <summary>
    /// One tutorial step: the widget it points at plus title and text, all fixed at construction
    /// since those properties have no setters.
    /// </summary>
    public class TutorialElement
    {
        BaseWidget pWidget;
        String pTitle;
        String pText;

        private Widgets.TutorialTextPositionEnum pTutorialElementTextActualPosition;
        private Widgets.TutorialMaskShapeEnum pTutorialMaskActualShape;

        /// <summary>
        /// The mask shape defaults to InvariantShape; the text position is not set here, so it
        /// keeps the enum's default value until assigned.
        /// </summary>
        public TutorialElement(BaseWidget widget, String title, String text)
        {
            pWidget = widget;
            pTitle = title;
            pText = text;
            pTutorialMaskActualShape = Widgets.TutorialMaskShapeEnum.InvariantShape;
        }

        /// <summary>
        /// Same as the three-argument form but with the mask shape chosen by the caller; widget,
        /// title and text are stored as given, nulls included.
        /// </summary>
        public TutorialElement(BaseWidget widget, String title, String text, Widgets.TutorialMaskShapeEnum tutorialElementMaskShape)
        {
            pWidget = widget;
            pTitle = title;
            pText = text;
            pTutorialMaskActualShape = tutorialElementMaskShape;
        }

        public BaseWidget Widget
        {
            get { return pWidget; }
        }
        public String Title
        {
            get
            {
                return pTitle;
            }
        }
        public String Text
        {
            get
            {
                return pText;
            }
        }

        /// <summary>
        /// Position and mask shape stay settable after construction, unlike widget, title and text.
        /// </summary>
        public Widgets.TutorialTextPositionEnum TutorialElementTextActualPosition
        {
            get { return pTutorialElementTextActualPosition; }
            set { pTutorialElementTextActualPosition = value; }
        }
        public Widgets.TutorialMaskShapeEnum TutorialMaskActualShape
        {
            get { return pTutorialMaskActualShape; }
            set { pTutorialMaskActualShape = value; }
        }
    }
}
