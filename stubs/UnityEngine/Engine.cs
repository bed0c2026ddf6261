// A stand-in for the Unity engine: waits, time, maths, colours, the screen and the immediate-mode GUI,
// with only the members that src/ calls. Nothing is rendered: DrawTexture only takes the call.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        /// <summary>
        /// The game time that the current frame covers, in seconds.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : value > 1f ? 1f : value;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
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

    public static class Screen
    {
        public static int width { get; } = 1280;
        public static int height { get; } = 720;
    }

    /// <summary>
    /// Blank art: a texture with a size and no pixels.
    /// </summary>
    public class Texture2D : Object
    {
        public int width;
        public int height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class GUI
    {
        /// <summary>
        /// Starts white and keeps the colour of the last draw.
        /// </summary>
        public static Color color = new Color(1f, 1f, 1f, 1f);
        public static int depth;

        public static void DrawTexture(Rect position, Texture2D image)
        {
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Player.quit = true;
        }
    }
}
