/*
 * Wraps a native IL2CPP InputMemoryInstaller object so managed code can construct it, run
 * InstallBindings, call InstallInputMemory with an action name, and read or write its
 * _inputActionAsset field. The static constructor resolves and initializes the native class, then
 * caches one field handle and three method handles that the other members rely on. InstallBindings
 * dispatches virtually through the native vtable. InstallInputMemory calls its handle directly and
 * passes one string argument converted to a native string. Each call rethrows any captured native
 * exception as a managed one. The property reads and writes the native field in place.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine.InputSystem;
using Zenject;

#nullable disable

namespace ST.Input.Installer
{
    public class InputMemoryInstaller : MonoInstaller
    {
        /// <summary>
        /// Field handle whose runtime offset the property adds to the object pointer on each get
        /// and set.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__inputActionAsset;

        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

        /// <summary>
        /// Handle to the native string-taking method; InstallInputMemory invokes it directly, with
        /// no vtable lookup.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_InstallInputMemory_Private_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902576, XrefRangeEnd = 902623, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            // Fails early if no native object is bound; the returned pointer is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), InputMemoryInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902623, XrefRangeEnd = 902647, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void InstallInputMemory(string actionName)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // Argument block for the native call: a single slot, matching the one string
            // parameter.
            IntPtr* args = stackalloc IntPtr[1];
            // The managed string is converted into a new native string, and the native method
            // receives that string rather than the managed one.
            args[0] = IL2CPP.ManagedStringToIl2Cpp(actionName);
            IL2CPP.il2cpp_runtime_invoke(InputMemoryInstaller.NativeMethodInfoPtr_InstallInputMemory_Private_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            // Any native exception captured during the call is rethrown here, so the method
            // returns normally only if the native method succeeded.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a native object, binds this wrapper to it, then runs the native parameterless
        /// constructor; the native fields stay uninitialized until that invoke completes.
        /// </summary>
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe InputMemoryInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(InputMemoryInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// The class pointer is stored first because class initialization and all four handle
        /// lookups read it.
        /// </summary>
        static InputMemoryInstaller()
        {
            Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Installer.dll", "ST.Input.Installer", "InputMemoryInstaller");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr);
            InputMemoryInstaller.NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr, "_inputActionAsset");
            InputMemoryInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr, 100663301);
            InputMemoryInstaller.NativeMethodInfoPtr_InstallInputMemory_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr, 100663302);
            InputMemoryInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputMemoryInstaller>.NativeClassPtr, 100663303);
        }

        /// <summary>
        /// Binds to an existing native object without allocating or constructing it.
        /// </summary>
        public InputMemoryInstaller(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Each get wraps the current native pointer in a new InputActionAsset, so repeated reads
        /// give distinct managed objects.
        /// </summary>
        public unsafe InputActionAsset _inputActionAsset
        {
            get
            {
                IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(InputMemoryInstaller.NativeFieldInfoPtr__inputActionAsset));
                IntPtr objectPointer = *(IntPtr*)fieldPointer;
                // Returns null when the native field holds zero.
                return (objectPointer == IntPtr.Zero) ? null : new InputActionAsset(objectPointer);
            }
            set
            {
                IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Written through the GC write barrier so the native collector tracks the
                // reference; a null value stores zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)((byte*)thisPointer + IL2CPP.il2cpp_field_get_offset(InputMemoryInstaller.NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
