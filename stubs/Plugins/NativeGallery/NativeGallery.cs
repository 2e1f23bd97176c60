// Stand-in for the NativeGallery plug-in: loads an image file into a Texture2D of its real size (scaled
// down to maxSize when larger) through System.Drawing; video frames can't be decoded here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using UnityEngine;

public static class NativeGallery
{
    /// <summary>The image as a texture, or null when the file is missing or no image.</summary>
    public static Texture2D LoadImageAtPath(string imagePath, int maxSize = -1, bool markTextureNonReadable = true, bool generateMipmaps = true, bool linearColorSpace = false)
    {
        if (!File.Exists(imagePath)) return null;
        try
        {
            using (var img = new Bitmap(imagePath))
            {
                float scale = maxSize > 0 ? Math.Min(1f, (float)maxSize / Math.Max(img.Width, img.Height)) : 1f;
                using (var bmp = new Bitmap(img, Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale))))
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    var texture = new Texture2D(1, 1);
                    return texture.LoadImage(ms.ToArray()) ? texture : null;
                }
            }
        }
        catch (ArgumentException) { return null; }
    }

    /// <summary>No video decoder here: null, as the plug-in answers for a file it can't read.</summary>
    public static Texture2D GetVideoThumbnail(string videoPath, int maxSize = -1, double captureTimeInSeconds = -1.0, bool markTextureNonReadable = true, bool generateMipmaps = true, bool linearColorSpace = false)
    {
        return null;
    }
}
