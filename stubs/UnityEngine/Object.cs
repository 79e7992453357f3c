// Stand-in for the Unity engine, not the engine: a destroyed object compares equal to null, as in the engine.
namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public string name;

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }

        static bool IsAlive(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if (!IsAlive(a) || !IsAlive(b))
            {
                return !IsAlive(a) && !IsAlive(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object obj && this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
