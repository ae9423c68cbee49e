using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Stage.ApplicationBusinessRules
{
    /// <summary>
    /// Proxy for the native interactor that initialises a stage.
    /// </summary>
    public class StageInitializeInteractor : Il2CppObjectBase
    {
        public StageInitializeInteractor(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
