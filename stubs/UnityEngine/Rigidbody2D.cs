// Stand-in for the Unity engine, not the engine: no physics beyond an impulse changing the velocity by force / mass (mass 1).
namespace UnityEngine
{
    public enum ForceMode2D
    {
        Impulse = 1
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x + b.x, a.y + b.y);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ")";
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            velocity = velocity + force;
        }
    }
}
