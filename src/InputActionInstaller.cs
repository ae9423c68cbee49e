/*
 * Wraps a native IL2CPP InputActionInstaller object so managed code can construct it, run its
 * Zenject InstallBindings, and read or write its defaultInputActionAsset field. The static
 * constructor resolves the native class, initializes it, and caches handles for the field and for
 * both methods; every other member depends on those handles. Each method call turns this wrapper
 * into its native pointer, invokes the native method through the runtime, and rethrows any
 * captured native exception as a managed one. The property holds no managed copy: it reads and
 * writes the native field in place at its runtime offset.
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
    public class InputActionInstaller : MonoInstaller
    {
        /// <summary>
        /// Native field handle set by the static constructor; the property asks the runtime for its
        /// offset inside the object on every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_defaultInputActionAsset;

        /// <summary>
        /// Native method handle looked up by token; InstallBindings resolves it against each
        /// object's vtable instead of calling it directly.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902479, XrefRangeEnd = 902539, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            // Fails early if this wrapper is not bound to a native object, before any invoke; the
            // returned pointer is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // The override is looked up on the native object's vtable, so a native subclass's
            // InstallBindings runs. Errors come back in exception instead of being thrown.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), InputActionInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Allocates a new native object, binds this wrapper to it through the pointer constructor,
        /// then runs the native parameterless constructor on that object.
        /// </summary>
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe InputActionInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(InputActionInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Order matters: the class pointer must be stored first, because class initialization and
        /// the field and method lookups all read it.
        /// </summary>
        static InputActionInstaller()
        {
            Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Inputs.Installer.dll", "ST.Input.Installer", "InputActionInstaller");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr);
            InputActionInstaller.NativeFieldInfoPtr_defaultInputActionAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr, "defaultInputActionAsset");
            InputActionInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr, 100663297);
            InputActionInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InputActionInstaller>.NativeClassPtr, 100663298);
        }

        /// <summary>
        /// Wraps an existing native object without allocating one or running its constructor; the
        /// public constructor chains to it.
        /// </summary>
        public InputActionInstaller(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Each get builds a new InputActionAsset wrapper, so two reads of the same native asset
        /// return distinct managed objects.
        /// </summary>
        public unsafe InputActionAsset defaultInputActionAsset
        {
            get
            {
                IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(InputActionInstaller.NativeFieldInfoPtr_defaultInputActionAsset));
                IntPtr objectPointer = *(IntPtr*)fieldPointer;
                // A zero pointer in the field comes back as null rather than as a wrapper around
                // nothing.
                return (objectPointer == IntPtr.Zero) ? null : new InputActionAsset(objectPointer);
            }
            set
            {
                IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the native collector sees the new
                // reference; a null value writes zero into the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)((byte*)thisPointer + IL2CPP.il2cpp_field_get_offset(InputActionInstaller.NativeFieldInfoPtr_defaultInputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
