/*
 * Wraps a native IL2CPP InputInstaller object, a Zenject installer whose generic base takes its
 * own type, so managed code can construct it and run its InstallBindings. The static constructor
 * resolves and initializes the native class and caches the two method handles by token.
 * InstallBindings dispatches through the native vtable, while the constructor allocates a native
 * object and runs the native constructor on it. Native exceptions captured during either call are
 * rethrown as managed ones.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.Input;
using Zenject;

#nullable disable

namespace ST.Input.Installer
{
    public class InputInstaller : MonoInstaller<InputInstaller>
    {
        /// <summary>
        /// Resolved once in the static constructor; every InstallBindings call looks up the
        /// override for the specific object from this handle.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902539, XrefRangeEnd = 902573, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            // Fails early if no native object is bound, before the invoke; the pointer it returns
            // is not used.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), InputInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            // Raises the native exception captured there, if any, as a managed one.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Two steps: allocate the native object and bind it through the pointer constructor, then
        /// invoke the native constructor. Until that invoke succeeds, the object's fields are
        /// uninitialized.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902573, XrefRangeEnd = 902576, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe InputInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InputInstaller>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(InputInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// The class pointer must be stored before class initialization and before the token
        /// lookups, since both read it.
        /// </summary>
        static InputInstaller()
        {
            Il2CppClassPointerStore<InputInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Installer.dll", "ST.Input.Installer", "InputInstaller");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InputInstaller>.NativeClassPtr);
            InputInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputInstaller>.NativeClassPtr, 100663299);
            InputInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputInstaller>.NativeClassPtr, 100663300);
        }

        /// <summary>
        /// Binds to an already existing native object; it neither allocates nor runs the native
        /// constructor.
        /// </summary>
        public InputInstaller(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
