// Stand-in for the PrinterPlugin plug-in (prints a texture on Windows): a printer is a device, so what
// it prints is written as a PNG to persistentDataPath/Printer/page<N>.png, N counting up.
using System.IO;
using UnityEngine;

public static class PrinterPlugin
{
    public enum PrintScaleMode { NO_SCALE, FILL_PAGE }

    public static void print(Texture2D texture, bool landscape, PrintScaleMode scaleMode)
    {
        string dir = Path.Combine(Application.persistentDataPath, "Printer");
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, $"page{Directory.GetFiles(dir).Length + 1}.png"), texture.EncodeToPNG());
    }
}
