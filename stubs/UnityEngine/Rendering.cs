// Stand-in for the Unity 4 engine (UnityEngine): renderers, materials, textures (pixels kept for real), sprites,
// fonts, meshes, text meshes, particle emitters and GUI skins - the state the scripts read back. Not a renderer.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material mat;

        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get { return mat; } set { mat = value; } }

        // As in Unity, reading `material` gives this renderer its own copy of a shared material.
        public Material material
        {
            get
            {
                if (mat is null || !ReferenceEquals(mat.owner, this)) { mat = mat is null ? NewMaterial() : mat.Copy(); mat.owner = this; }
                return mat;
            }
            set { mat = value; }
        }

        // On a scene object or prefab whose art is missing, the material's texture is missing art too: a blank one.
        Material NewMaterial()
        {
            Material m = new Material();
            if (gameObject.autoFill) m.mainTexture = new Texture2D(256, 256) { name = gameObject.name };
            return m;
        }

        public Material[] materials
        {
            get { return new[] { material }; }
            // Only the first material is kept, and the getter returns that one alone; in Unity a
            // renderer keeps every material in the array.
            set { mat = value.Length > 0 ? value[0] : null; }
        }
    }

    public class MeshRenderer : Renderer { }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class Material : Object
    {
        [NonSerialized] internal Renderer owner;
        Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Texture mainTexture { get; set; }
        public Color color { get { return colors["_Color"]; } set { colors["_Color"] = value; } }
        public Shader shader { get; set; }
        public Vector2 mainTextureScale { get; set; } = new Vector2(1f, 1f);
        public Vector2 mainTextureOffset { get; set; }

        internal Material() { color = Color.white; }

        public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }

        internal Material Copy()
        {
            Material m = (Material)MemberwiseClone();
            m.colors = new Dictionary<string, Color>(colors);
            return m;
        }
    }

    public sealed class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader here; in Unity, Find returns null for a shader it does not
        /// know.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Texture : Object
    {
        internal int w, h;
        public virtual int width { get { return w; } }
        public virtual int height { get { return h; } }
    }

    public sealed class Texture2D : Texture
    {
        Color[] pixels;   // bottom row first, as Unity keeps them; made on first use

        public Texture2D(int width, int height) { w = width; h = height; }
        /// <summary>
        /// The format and mipmap arguments are ignored; pixels are always kept as Color values.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

        public Color[] GetPixels() { return pixels is null ? new Color[w * h] : (Color[])pixels.Clone(); }

        public void SetPixels(Color[] colors)
        {
            if (colors.Length != w * h) throw new ArgumentException("SetPixels called with invalid number of pixels in the array");
            pixels = (Color[])colors.Clone();
        }

        /// <summary>
        /// Does nothing here, because SetPixels already stores the pixels; in Unity, Apply uploads
        /// the set pixels to the graphics card.
        /// </summary>
        public void Apply() { }

        // Nothing is drawn, so the screen has nothing to read: the pixels stay as they are.
        public void ReadPixels(Rect source, int destX, int destY) { }

        public byte[] EncodeToPNG()
        {
            Color[] px = GetPixels();
            byte[] rows = new byte[h * (1 + 4 * w)];   // top row first, each with filter byte 0
            for (int y = 0, k = 0; y < h; y++)
            {
                k++;
                for (int x = 0; x < w; x++)
                {
                    Color c = px[(h - 1 - y) * w + x];
                    foreach (float f in new[] { c.r, c.g, c.b, c.a }) rows[k++] = (byte)Math.Round(Math.Clamp(f, 0f, 1f) * 255f);
                }
            }
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true)) z.Write(rows);
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            byte[] header = new byte[13];
            BigEndian(w).CopyTo(header, 0);
            BigEndian(h).CopyTo(header, 4);
            header[8] = 8;   // bits per channel
            header[9] = 6;   // RGBA
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte[] BigEndian(int v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] body = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) body[i] = (byte)type[i];
            data.CopyTo(body, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
            }
            s.Write(BigEndian(data.Length));
            s.Write(body);
            s.Write(BigEndian((int)~crc));
        }
    }

    public sealed class Sprite : Object { }

    public sealed class Font : Object
    {
        public Material material { get; set; } = new Material();
    }

    public sealed class Mesh : Object
    {
        [NonSerialized] internal MeshFilter owner;
        Vector2[] uvs = new Vector2[0];
        public Vector2[] uv { get { return (Vector2[])uvs.Clone(); } set { uvs = (Vector2[])value.Clone(); } }
        /// <summary>
        /// The getter returns the stored array itself, where Unity returns a copy, so writing its
        /// elements changes this mesh and any copy made from it by the mesh getter.
        /// </summary>
        public Vector3[] normals { get; set; } = new Vector3[0];
        internal Mesh Copy() { return (Mesh)MemberwiseClone(); }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m;

        // As in Unity, reading `mesh` gives this filter its own copy of a shared mesh.
        public Mesh mesh
        {
            get
            {
                if (m is null || !ReferenceEquals(m.owner, this)) { m = m is null ? new Mesh() : m.Copy(); m.owner = this; }
                return m;
            }
            set { m = value; }
        }
    }

    public sealed class TextMesh : Component
    {
        public string text { get; set; } = "";
        public Font font { get; set; }
        public TextAnchor anchor { get; set; }
        public int fontSize { get; set; }
    }

    public sealed class ParticleEmitter : Component
    {
        public float minEmission { get; set; }
        public float maxEmission { get; set; }
    }

    public sealed class GUISkin : Object { }

    public sealed class GUIStyle { }
}
