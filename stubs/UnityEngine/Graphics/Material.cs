// Stand-in for UnityEngine.Material and Shader: a shader's named colour, number and texture settings.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors;
        private readonly Dictionary<string, float> floats;

        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureScale = Vector2.one;

        public Material(Shader shader)
        {
            this.shader = shader;
            colors = new Dictionary<string, Color>();
            floats = new Dictionary<string, float>();
        }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            mainTexture = source.mainTexture;
            mainTextureScale = source.mainTextureScale;
            colors = new Dictionary<string, Color>(source.colors);
            floats = new Dictionary<string, float>(source.floats);
        }

        public void SetColor(string propertyName, Color value)
        {
            colors[propertyName] = value;
        }

        public Color GetColor(string propertyName)
        {
            Color c;
            return colors.TryGetValue(propertyName, out c) ? c : Color.white;
        }

        public void SetFloat(string propertyName, float value)
        {
            floats[propertyName] = value;
        }

        public float GetFloat(string propertyName)
        {
            float f;
            return floats.TryGetValue(propertyName, out f) ? f : 0f;
        }
    }

    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> loaded = new Dictionary<string, Shader>();

        // No GPU stands behind a shader here, so every shader can run.
        public bool isSupported
        {
            get { return true; }
        }

        public static Shader Find(string name)
        {
            Shader s;
            if (!loaded.TryGetValue(name, out s))
            {
                // Any name gives a shader here, made and cached on its first request; Unity's
                // Shader.Find returns null for a name it cannot find.
                s = new Shader();
                s.name = name;
                loaded[name] = s;
            }
            return s;
        }
    }
}
