// Stand-in for Unity's engine types that the proxies derive from or hand out, which can't be had
// here: each is only the managed proxy of a native object.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
    public class MonoBehaviour : Il2CppObjectBase
    {
        public MonoBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}

namespace UnityEngine.InputSystem
{
    public class InputActionAsset : Il2CppObjectBase
    {
        public InputActionAsset(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
