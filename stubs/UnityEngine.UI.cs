// Stand-in for Unity's UI module (UnityEngine.UI) and scene module (UnityEngine.SceneManagement):
// a text holds its string and a button its interactable flag; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.SceneManagement
{
    // The scripts name this namespace in a using directive and call nothing in it.
    public static class SceneManager { }
}
