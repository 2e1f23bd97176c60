// Stand-in for the Unity engine: art, rendering and audio as blank placeholders (textures hold real pixels; EncodeToPNG writes a real PNG).
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, BGRA32 = 14 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
    }

    public class Texture2D : Texture
    {
        private Color32[] pixels;
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            base.width = width; base.height = height; format = textureFormat;
            pixels = new Color32[width * height];
        }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain) { }

        public Color GetPixel(int x, int y) => pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
        public Color[] GetPixels() => pixels.Select(p => (Color)p).ToArray();
        public void SetPixels(Color[] colors) { for (int i = 0; i < pixels.Length && i < colors.Length; i++) pixels[i] = colors[i]; }
        public Color32[] GetPixels32() => (Color32[])pixels.Clone();
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < pixels.Length && i < colors.Length; i++) pixels[i] = colors[i]; }
        public void Apply() { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false) { }
        public bool Resize(int w, int h) { width = w; height = h; pixels = new Color32[w * h]; return true; }
        public bool Reinitialize(int w, int h) => Resize(w, h);

        /// <summary>Nothing is rendered here: the pixels read are blank (transparent black).</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, new Color(0, 0, 0, 0));
        }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { ReadPixels(source, destX, destY); }

        private System.Drawing.Bitmap ToBitmap()
        {
            var bmp = new System.Drawing.Bitmap(Math.Max(1, width), Math.Max(1, height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    var p = pixels[y * width + x];
                    bmp.SetPixel(x, height - 1 - y, System.Drawing.Color.FromArgb(p.a, p.r, p.g, p.b));
                }
            return bmp;
        }
        private byte[] Encode(System.Drawing.Imaging.ImageFormat fmt)
        {
            using (var bmp = ToBitmap())
            using (var ms = new MemoryStream()) { bmp.Save(ms, fmt); return ms.ToArray(); }
        }
        public byte[] EncodeToPNG() => Encode(System.Drawing.Imaging.ImageFormat.Png);
        public byte[] EncodeToJPG() => Encode(System.Drawing.Imaging.ImageFormat.Jpeg);
        public byte[] EncodeToJPG(int quality) => EncodeToJPG();

        /// <summary>Decodes PNG/JPG bytes into the texture (resizing it), as ImageConversion.LoadImage.</summary>
        public bool LoadImage(byte[] data) => LoadImage(data, false);
        public bool LoadImage(byte[] data, bool markNonReadable)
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
                            pixels[y * width + x] = new Color32(c.R, c.G, c.B, c.A);
                        }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        public void LoadRawTextureData(byte[] data) { }
        public byte[] GetRawTextureData() => pixels.SelectMany(p => new[] { p.r, p.g, p.b, p.a }).ToArray();
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(Texture2D tex) => tex.EncodeToPNG();
        public static byte[] EncodeToJPG(Texture2D tex) => tex.EncodeToJPG();
        public static bool LoadImage(Texture2D tex, byte[] data) => tex.LoadImage(data);
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
        public int depth { get; set; }
        internal RenderTexture() : this(256, 256, 24) { }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { }
        public bool Create() => true;
        public void Release() { }
        public static RenderTexture GetTemporary(int width, int height, int depth = 0) => new RenderTexture(width, height, depth);
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public Rect textureRect => rect;
        public Vector4 border => Vector4.zero;
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0));
        public float pixelsPerUnit { get; private set; } = 100;
        private Sprite() { }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
            => new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit, name = texture?.name ?? "" };
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType)
            => Create(texture, rect, pivot, pixelsPerUnit);
    }

    public enum SpriteMeshType { FullRect, Tight }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents => size * 0.5f;
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;
    }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
        public static int PropertyToID(string name) => name.GetHashCode();
    }

    /// <summary>A material keeps the values set on it; nothing is drawn.</summary>
    public class Material : Object
    {
        private readonly System.Collections.Generic.Dictionary<string, object> props = new System.Collections.Generic.Dictionary<string, object>();
        public Shader shader { get; set; }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source.shader; props = new System.Collections.Generic.Dictionary<string, object>(source.props); }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }
        public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
        private T Get<T>(string key, T def) => props.TryGetValue(key, out var v) && v is T t ? t : def;
        public bool HasProperty(string name) => props.ContainsKey(name);
        public void SetFloat(string name, float v) { props[name] = v; }
        public float GetFloat(string name) => Get(name, 0f);
        public void SetInt(string name, int v) { props[name] = v; }
        public int GetInt(string name) => Get(name, 0);
        public void SetColor(string name, Color v) { props[name] = v; }
        public Color GetColor(string name) => Get(name, Color.white);
        public void SetVector(string name, Vector4 v) { props[name] = v; }
        public Vector4 GetVector(string name) => Get(name, Vector4.zero);
        public void SetTexture(string name, Texture v) { props[name] = v; }
        public Texture GetTexture(string name) => Get<Texture>(name, null);
        public void SetTextureOffset(string name, Vector2 v) { props[name + "_ST_offset"] = v; }
        public Vector2 GetTextureOffset(string name) => Get(name + "_ST_offset", Vector2.zero);
        public void SetTextureScale(string name, Vector2 v) { props[name + "_ST_scale"] = v; }
        public Vector2 GetTextureScale(string name) => Get(name + "_ST_scale", Vector2.one);
        public void EnableKeyword(string k) { }
        public void DisableKeyword(string k) { }
    }

    public class Font : Object { }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)Activator.CreateInstance(typeof(T), true);
    }

    public class AudioClip : Object
    {
        public float length => 0f;
    }

    /// <summary>Plays nothing; keeps its clip and settings.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get; private set; }
        public float time { get; set; }
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void UnPause() { }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material((Shader)null);
        public Material sharedMaterial { get => material; set => material = value; }
        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class LineRenderer : Renderer
    {
        private Vector3[] points = new Vector3[0];
        public int positionCount { get => points.Length; set => Array.Resize(ref points, value); }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public int sortingOrder2 { get; set; }
        public void SetPosition(int index, Vector3 p) { points[index] = p; }
        public Vector3 GetPosition(int index) => points[index];
        public void SetPositions(Vector3[] ps) { for (int i = 0; i < ps.Length && i < points.Length; i++) points[i] = ps[i]; }
        public int GetPositions(Vector3[] ps) { Array.Copy(points, ps, Math.Min(ps.Length, points.Length)); return points.Length; }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    /// <summary>Renders nothing; screen and world coordinates are the same plane (z kept).</summary>
    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                var cams = FindObjectsOfType<Camera>();
                return cams.FirstOrDefault(c => c.CompareTag("MainCamera") && c.enabled) ?? cams.FirstOrDefault(c => c.enabled);
            }
        }
        public RenderTexture targetTexture { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = Color.black;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => (float)Screen.width / Screen.height;
        public void Render() { }
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
        public Vector3 WorldToScreenPoint(Vector3 p) => p;
        public Vector3 ScreenToViewportPoint(Vector3 p) => new Vector3(p.x / Screen.width, p.y / Screen.height, p.z);
        public Vector3 ViewportToScreenPoint(Vector3 p) => new Vector3(p.x * Screen.width, p.y * Screen.height, p.z);
    }

    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }

    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float planeDistance { get; set; } = 100f;
        public float scaleFactor { get; set; } = 1f;
        public bool pixelPerfect { get; set; }
        public bool isRootCanvas => transform.parent == null || transform.parent.GetComponentInParent<Canvas>() == null;
        public Canvas rootCanvas { get { Canvas c = this; for (var t = transform.parent; t != null; t = t.parent) { var p = t.GetComponent<Canvas>(); if (p != null) c = p; } return c; } }
        public static void ForceUpdateCanvases() { }
    }

    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] private float mAlpha = 1f;
        [SerializeField] private bool mInteractable = true, mBlocksRaycasts = true;
        public float alpha { get => mAlpha; set => mAlpha = Mathf.Clamp01(value); }
        public bool interactable { get => mInteractable; set => mInteractable = value; }
        public bool blocksRaycasts { get => mBlocksRaycasts; set => mBlocksRaycasts = value; }
        public bool ignoreParentGroups { get; set; }
    }

    public class CanvasRenderer : Component
    {
        public void SetAlpha(float a) { }
        public float GetAlpha() => 1f;
        public bool cull { get; set; }
    }
}
