// Stand-in for the Unity engine: art, rendering and audio as blank placeholders (textures hold real pixels; EncodeToPNG writes a real PNG).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        private Color[] pixels;

        public Texture2D(int width, int height) { Resize(width, height); }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height) { }

        private void Resize(int w, int h) { width = w; height = h; pixels = new Color[w * h]; }
        public void Apply() { }

        /// <summary>Nothing is rendered here: the pixels read are blank (transparent black).</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                    if (destX + x < width && destY + y < height) pixels[(destY + y) * width + destX + x] = new Color(0, 0, 0, 0);
        }

        private byte[] Encode(System.Drawing.Imaging.ImageFormat fmt)
        {
            using (var bmp = new System.Drawing.Bitmap(Math.Max(1, width), Math.Max(1, height), System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            using (var ms = new MemoryStream())
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                    {
                        var p = pixels[y * width + x];
                        bmp.SetPixel(x, height - 1 - y, System.Drawing.Color.FromArgb(B(p.a), B(p.r), B(p.g), B(p.b)));
                    }
                bmp.Save(ms, fmt);
                return ms.ToArray();
            }
        }
        private static int B(float f) => (int)Math.Round(Mathf.Clamp(f, 0, 1) * 255);
        public byte[] EncodeToPNG() => Encode(System.Drawing.Imaging.ImageFormat.Png);
        public byte[] EncodeToJPG() => Encode(System.Drawing.Imaging.ImageFormat.Jpeg);

        /// <summary>Decodes PNG/JPG bytes into the texture, taking the image's size.</summary>
        public bool LoadImage(byte[] data)
        {
            try
            {
                using (var ms = new MemoryStream(data))
                using (var bmp = new System.Drawing.Bitmap(ms))
                {
                    Resize(bmp.Width, bmp.Height);
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                        {
                            var c = bmp.GetPixel(x, height - 1 - y);
                            pixels[y * width + x] = new Color(c.R / 255f, c.G / 255f, c.B / 255f, c.A / 255f);
                        }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
        internal RenderTexture() : this(Screen.width, Screen.height, 24) { }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        internal Sprite(Texture2D texture) { this.texture = texture; rect = new Rect(0, 0, texture.width, texture.height); }
    }

    /// <summary>A material keeps the values set on it; nothing is drawn.</summary>
    public class Material : Object
    {
        private readonly Dictionary<string, object> props = new Dictionary<string, object>();
        internal Material() { }
        public Material(Material source) { props = new Dictionary<string, object>(source.props); }
        private T Get<T>(string key, T def) => props.TryGetValue(key, out var v) && v is T t ? t : def;
        public void SetFloat(string name, float v) { props[name] = v; }
        public void SetInt(string name, int v) { props[name] = v; }
        public void SetVector(string name, Vector4 v) { props[name] = v; }
        public Vector4 GetVector(string name) => Get(name, new Vector4());
        public void SetTexture(string name, Texture v) { props[name] = v; }
        public void SetTextureOffset(string name, Vector2 v) { props[name + "_ST"] = v; }
    }

    public class AudioClip : Object { }

    /// <summary>Plays nothing; keeps its clip.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
    }

    public class LineRenderer : Component
    {
        private Vector3[] points = new Vector3[0];
        public int positionCount { get => points.Length; set => Array.Resize(ref points, value); }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public int sortingOrder { get; set; }
        public void SetPosition(int index, Vector3 p) { points[index] = p; }
        public void SetPositions(Vector3[] ps) { for (int i = 0; i < ps.Length && i < points.Length; i++) points[i] = ps[i]; }
    }

    /// <summary>Renders nothing; screen and world coordinates are the same plane. A camera in a placeholder prefab renders into a blank texture of the screen's size.</summary>
    public sealed class Camera : Behaviour
    {
        public static Camera main => Array.Find(FindObjectsOfType<Camera>(), c => c.enabled && c.gameObject.CompareTag("MainCamera")) ?? Array.Find(FindObjectsOfType<Camera>(), c => c.enabled);
        public RenderTexture targetTexture { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        private Camera() { if (go != null && go.placeholder) targetTexture = new RenderTexture(); }
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
        public Vector3 WorldToScreenPoint(Vector3 p) => p;
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour { }
}
