// Plain stand-in for the Unity engine, which does not run here: only what the scripts use.
namespace UnityEngine {
  public class ScriptableObject {
    public string name;
  }
  public class Sprite { }
  public struct Vector2 { }
  public class CreateAssetMenuAttribute : System.Attribute {
    public string menuName;
  }
}
