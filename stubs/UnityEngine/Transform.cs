// Stand-in for the game engine's scene node: a name, a parent and children. The texture field
// stands in for the image component the engine would draw at the node.
namespace UnityEngine
{
    using System.Collections.Generic;

    public class Transform
    {
        readonly List<Transform> children = new List<Transform>();

        public string name;
        public Texture2D texture;
        public Transform parent { get; private set; }

        public Transform(string name)
        {
            this.name = name;
        }

        public void SetParent(Transform parent)
        {
            if (this.parent != null) this.parent.children.Remove(this);
            this.parent = parent;
            parent.children.Add(this);
        }

        public Transform Find(string name)
        {
            return children.Find(child => child.name == name);
        }
    }
}
