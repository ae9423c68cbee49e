using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine.InputSystem;

namespace ST.Input.Installer.Tests
{
    /// <summary>
    /// The host's part: native objects for the proxies to hold, and what ran natively on an object.
    /// </summary>
    internal static class Native
    {
        private static readonly IntPtr SceneObject = NativeDomain.DefineClass("Tests.dll", "Tests", "SceneObject", IntPtr.Zero);

        public static IntPtr NewObject() => IL2CPP.il2cpp_object_new(SceneObject);

        public static InputActionAsset NewAsset() =>
            new(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputActionAsset")));

        public static string[] CallsOn(Il2CppObjectBase obj) =>
            NativeDomain.Log.Where(c => c.Object == obj.Pointer).Select(c => $"{c.Class}.{c.Method}").ToArray();
    }
}
