// Stand-in for the Unity engine: one object is one node, a component that is its own game object; StbImageSharp decodes images.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StbImageSharp;

namespace UnityEngine
{
    public class Component
    {
        public string name;
        public List<Component> children = new();

        public T GetComponent<T>()
        {
            return this is T component ? component : default;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return children.SelectMany(child => child.GetComponentsInChildren<Component>()).Prepend(this).OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName)
        {
            // A missing method throws here, while Unity only logs an error.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class Transform : Component
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public class Renderer : Transform
    {
        public Material[] materials = { new() };
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Material
    {
        public Texture2D mainTexture;
    }

    public class Texture2D(int width, int height)
    {
        public int width = width;
        public int height = height;
    }

    public static class ImageConversion
    {
        /// <summary>
        /// This stub keeps only the size, while Unity's LoadImage also loads the pixels and returns
        /// whether it worked.
        /// </summary>
        public static void LoadImage(Texture2D texture, byte[] data)
        {
            ImageResult image = ImageResult.FromMemory(data);
            texture.width = image.Width;
            texture.height = image.Height;
        }
    }
}
