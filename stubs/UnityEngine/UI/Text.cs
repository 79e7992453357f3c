// Stand-in for the Unity engine, not the engine: a UI label is only its text.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
