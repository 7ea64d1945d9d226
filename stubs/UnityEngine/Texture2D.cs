// Stand-in for the game engine's texture: RGBA pixels in memory, read from the stand-in's blank
// screen, PNG encoding through NuGet's StbImageWriteSharp and decoding through StbImageSharp.
namespace UnityEngine
{
    using System;
    using System.IO;

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class Texture2D
    {
        Color32[] pixels;

        public int width { get; private set; }
        public int height { get; private set; }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color32[width * height];
        }

        public Color32[] GetPixels32()
        {
            return (Color32[])pixels.Clone();
        }

        public void SetPixels32(Color32[] colors)
        {
            Array.Copy(colors, pixels, pixels.Length);
        }

        // Copies the part of the screen in source to (destX, destY); the stand-in's screen is
        // blank, opaque black.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = destY; y < Math.Min(height, destY + (int)source.height); y++)
            {
                for (int x = destX; x < Math.Min(width, destX + (int)source.width); x++)
                {
                    pixels[y * width + x] = new Color32 { a = 255 };
                }
            }
        }

        public byte[] EncodeToPNG()
        {
            byte[] data = new byte[pixels.Length * 4];
            for (int i = 0; i < pixels.Length; i++)
            {
                data[i * 4] = pixels[i].r;
                data[i * 4 + 1] = pixels[i].g;
                data[i * 4 + 2] = pixels[i].b;
                data[i * 4 + 3] = pixels[i].a;
            }
            MemoryStream png = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WritePng(data, width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, png);
            return png.ToArray();
        }

        /// <summary>
        /// Unity's LoadImage returns false on data it can't decode; this stub has no path that
        /// returns false, since every path that reaches the return gives true.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            StbImageSharp.ImageResult image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            width = image.Width;
            height = image.Height;
            pixels = new Color32[width * height];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = new Color32 { r = image.Data[i * 4], g = image.Data[i * 4 + 1], b = image.Data[i * 4 + 2], a = image.Data[i * 4 + 3] };
            }
            return true;
        }
    }
}
