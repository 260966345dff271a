// Stand-in for the Unity 4 engine (not Unity): textures, materials, lights, sound, particles and the
// GUI elements. It keeps what the scripts set and computes what they read back; it draws nothing.
namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
    }

    public class ParticleSystem : Component
    {
        public float emissionRate = 10;
    }

    public class GUIElement : Behaviour { }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Rect pixelInset;

        /// <summary>True inside the screen rectangle whose corner is the transform's viewport
        /// position in pixels plus the inset's x and y, and whose size is the inset's.</summary>
        public bool HitTest(Vector3 screenPosition)
        {
            Vector3 p = transform.position;
            Rect r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y,
                pixelInset.width, pixelInset.height);
            return r.Contains(screenPosition);
        }
    }

    public class GUIText : GUIElement
    {
        public string text = "";
    }

    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    public static class GUI
    {
        /// <summary>Draws nothing here.</summary>
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
    }
}
