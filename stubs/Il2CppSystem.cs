// Stand-in for Il2CppSystem, the proxies of the game's native base class library, which can't be
// had here: only the list type StageGoal hands out.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Il2CppObjectBase
    {
        public List(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
