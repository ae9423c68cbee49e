// Stand-in for Il2CppInterop and for the game's native IL2CPP runtime it calls into, neither of
// which can be had here. The native side is kept in memory: class, field and method pointers are
// handles to their descriptions, objects are zeroed unmanaged memory (a header naming the object's
// class, then one pointer-sized slot per field), and a method's body is a delegate. NativeDomain
// holds the game's own native classes of ST.Inputs.Installer.dll and lets the host add its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;

        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }
        public int RefRangeEnd { get; set; }
        public int XrefRangeStart { get; set; }
        public int XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}

// Named by the proxies' usings only; a namespace exists across assemblies only through a type.
namespace Il2CppInterop.Runtime.Attributes
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    internal static class NamespaceMarker { }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>
    /// Base of every proxy: the managed handle of one native object.
    /// </summary>
    public class Il2CppObjectBase
    {
        private readonly IntPtr pointer;

        public Il2CppObjectBase(IntPtr pointer) => this.pointer = pointer;

        /// <summary>
        /// The native object; a proxy without one throws here instead of reading through address zero.
        /// </summary>
        public IntPtr Pointer => pointer != IntPtr.Zero
            ? pointer
            : throw new NullReferenceException($"{GetType().Name} has no native object behind it");
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    /// <summary>
    /// A native exception brought over to the managed side.
    /// </summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(string message)
            : base(message)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(IL2CPP.Il2CppStringToManaged(NativeDomain.ReadField(returnedException, "_message")));
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeDomain.FindClass(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;

        // Nothing to initialise: the native classes here have no static fields or static constructors.
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            NativeDomain.Resolve<NativeClass>(clazz).Fields.TryGetValue(fieldName, out var field) ? field.Handle : IntPtr.Zero;

        public static uint il2cpp_field_get_offset(IntPtr field) => NativeDomain.Resolve<NativeField>(field).Offset;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            var klass = NativeDomain.Resolve<NativeClass>(clazz);
            lock (klass.Methods)
                return klass.Methods.FirstOrDefault(m => m.Token == token)?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            var size = (1 + NativeDomain.Resolve<NativeClass>(klass).SlotCount) * IntPtr.Size;
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        /// <summary>
        /// The method of the same name and arity nearest to the object's own class, so that a
        /// subclass's override is the one found.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            var wanted = NativeDomain.Resolve<NativeMethod>(method);
            for (var klass = NativeDomain.ClassOf(obj); klass != null; klass = klass.Parent)
            {
                lock (klass.Methods)
                {
                    var found = klass.Methods.FirstOrDefault(m => m.Name == wanted.Name && m.Parameters.Length == wanted.Parameters.Length);
                    if (found != null)
                        return found.Handle;
                }
            }
            return method;
        }

        /// <summary>
        /// Runs the method's body; an error inside it comes back as a native exception object in
        /// exc and is never thrown from here.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                var nativeMethod = NativeDomain.Resolve<NativeMethod>(method);
                var args = new IntPtr[nativeMethod.Parameters.Length];
                for (var i = 0; i < args.Length; i++)
                    args[i] = (IntPtr)param[i];
                var text = Array.IndexOf(nativeMethod.Parameters, "System.String");
                NativeDomain.Record(obj, nativeMethod.Class.Name, nativeMethod.Name, text < 0 ? null : Il2CppStringToManaged(args[text]));
                nativeMethod.Body(obj, args);
            }
            catch (Exception e)
            {
                exc = il2cpp_object_new(NativeDomain.ExceptionClass);
                *(IntPtr*)(exc + (int)il2cpp_field_get_offset(GetIl2CppField(NativeDomain.ExceptionClass, "_message"))) =
                    ManagedStringToIl2Cpp($"{e.GetType().FullName}: {e.Message}");
            }
            return IntPtr.Zero;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        /// <summary>
        /// A new native string: the class header, the length, then the UTF-16 characters.
        /// </summary>
        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return IntPtr.Zero;
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(2 * IntPtr.Size + 2 * str.Length));
            *(IntPtr*)obj = NativeDomain.StringClass;
            *(IntPtr*)(obj + IntPtr.Size) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(obj + 2 * IntPtr.Size), str.Length));
            return obj;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString) => il2CppString == IntPtr.Zero
            ? null
            : new string((char*)(il2CppString + 2 * IntPtr.Size), 0, (int)*(IntPtr*)(il2CppString + IntPtr.Size));

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj?.Pointer ?? throw new NullReferenceException("The proxy is null");
    }

    /// <summary>
    /// Runs a native method on an object, with its arguments as native pointers.
    /// </summary>
    public delegate void NativeMethodBody(IntPtr self, IntPtr[] args);

    /// <summary>
    /// One native call that ran: on which object, of which class, which method, and its string
    /// argument if it has one.
    /// </summary>
    public record NativeCall(IntPtr Object, string Class, string Method, string Argument);

    internal sealed record NativeField(IntPtr Handle, uint Offset);

    internal sealed record NativeMethod(NativeClass Class, string Name, int Token, NativeMethodBody Body, string[] Parameters)
    {
        public IntPtr Handle { get; } = NativeDomain.NewHandle();
    }

    internal sealed class NativeClass
    {
        public string Image, Namespace, Name;
        public NativeClass Parent;
        public int SlotCount;
        public IntPtr Handle;
        public readonly Dictionary<string, NativeField> Fields = new();
        public readonly List<NativeMethod> Methods = new();
    }

    /// <summary>
    /// The game's native side: its classes, and a log of the native calls that ran.
    /// </summary>
    public static class NativeDomain
    {
        private static readonly List<NativeClass> classes = new();
        private static readonly List<NativeCall> log = new();
        private static readonly Dictionary<IntPtr, object> handles = new();

        internal static readonly IntPtr StringClass = DefineClass("mscorlib.dll", "System", "String", IntPtr.Zero);
        internal static readonly IntPtr ExceptionClass = DefineClass("mscorlib.dll", "System", "Exception", IntPtr.Zero, "_message");

        static NativeDomain()
        {
            DefineClass("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputActionAsset", IntPtr.Zero);

            // The game's classes, with the fields and method tokens their proxies look up. The
            // installers need their asset; the other bodies only record that they ran.
            const string image = "ST.Inputs.Installer.dll", space = "ST.Input.Installer";
            NativeMethodBody none = (self, args) => { };
            var actionInstaller = DefineClass(image, space, "InputActionInstaller", IntPtr.Zero, "defaultInputActionAsset");
            DefineMethod(actionInstaller, "InstallBindings", 100663297, (self, args) => RequireField(self, "defaultInputActionAsset"));
            DefineMethod(actionInstaller, ".ctor", 100663298, none);
            var inputInstaller = DefineClass(image, space, "InputInstaller", IntPtr.Zero);
            DefineMethod(inputInstaller, "InstallBindings", 100663299, none);
            DefineMethod(inputInstaller, ".ctor", 100663300, none);
            var memoryInstaller = DefineClass(image, space, "InputMemoryInstaller", IntPtr.Zero, "_inputActionAsset");
            DefineMethod(memoryInstaller, "InstallBindings", 100663301, (self, args) => RequireField(self, "_inputActionAsset"));
            DefineMethod(memoryInstaller, "InstallInputMemory", 100663302, (self, args) => RequireField(self, "_inputActionAsset"), "System.String");
            DefineMethod(memoryInstaller, ".ctor", 100663303, none);
            var stageGoal = DefineClass(image, space, "StageGoal", IntPtr.Zero, "_holdDownButton", "_stageBase", "_stageInitializeInteractor",
                "_stageDataCache", "_currentSaveData", "_saveScope", "_statusRepository", "_stageHistory", "_nextStages");
            DefineMethod(stageGoal, "Reset", 100663310, none);
            DefineMethod(stageGoal, "Awake", 100663311, none);
            DefineMethod(stageGoal, ".ctor", 100663312, none);
            DefineMethod(stageGoal, "<Awake>b__10_0", 100663313, none, "UniRx.Unit");
        }

        /// <summary>
        /// Adds a native class; its objects hold the parent's fields first, then the ones given.
        /// </summary>
        public static IntPtr DefineClass(string image, string namespaze, string name, IntPtr parent, params string[] fields)
        {
            var klass = new NativeClass { Image = image, Namespace = namespaze, Name = name, Handle = NewHandle() };
            klass.Parent = parent == IntPtr.Zero ? null : Resolve<NativeClass>(parent);
            klass.SlotCount = klass.Parent?.SlotCount ?? 0;
            foreach (var field in fields)
                klass.Fields[field] = new NativeField(NewHandle(), (uint)(++klass.SlotCount * IntPtr.Size));
            lock (handles)
            {
                handles[klass.Handle] = klass;
                foreach (var field in klass.Fields.Values)
                    handles[field.Handle] = field;
                classes.Add(klass);
            }
            return klass.Handle;
        }

        /// <summary>
        /// Adds a native method to a class; parameters are the native type names of its arguments.
        /// </summary>
        public static IntPtr DefineMethod(IntPtr klass, string name, int token, NativeMethodBody body, params string[] parameters)
        {
            var owner = Resolve<NativeClass>(klass);
            var method = new NativeMethod(owner, name, token, body, parameters);
            lock (handles)
                handles[method.Handle] = method;
            lock (owner.Methods)
                owner.Methods.Add(method);
            return method.Handle;
        }

        public static NativeCall[] Log
        {
            get
            {
                lock (log)
                    return log.ToArray();
            }
        }

        internal static void Record(IntPtr obj, string klass, string method, string argument)
        {
            lock (log)
                log.Add(new NativeCall(obj, klass, method, argument));
        }

        /// <summary>
        /// The raw reference in an object's field, found by name from the object's class up.
        /// </summary>
        public static unsafe IntPtr ReadField(IntPtr obj, string name)
        {
            for (var klass = ClassOf(obj); klass != null; klass = klass.Parent)
                if (klass.Fields.TryGetValue(name, out var field))
                    return *(IntPtr*)(obj + (int)field.Offset);
            throw new MissingFieldException(ClassOf(obj).Name, name);
        }

        internal static NativeClass FindClass(string image, string namespaze, string name)
        {
            lock (handles)
                return classes.FirstOrDefault(c => c.Image == image && c.Namespace == namespaze && c.Name == name);
        }

        internal static unsafe NativeClass ClassOf(IntPtr obj) => Resolve<NativeClass>(*(IntPtr*)obj);

        internal static T Resolve<T>(IntPtr handle)
        {
            lock (handles)
                return handles.TryGetValue(handle, out var found) && found is T item
                    ? item
                    : throw new ArgumentException($"0x{handle:x} is not a native {typeof(T).Name}");
        }

        internal static unsafe IntPtr NewHandle() => (IntPtr)NativeMemory.AllocZeroed(1);

        private static void RequireField(IntPtr obj, string name)
        {
            if (ReadField(obj, name) == IntPtr.Zero)
                throw new NullReferenceException($"{ClassOf(obj).Name}.{name} is not set");
        }
    }
}

namespace Il2CppInterop.Runtime.Injection
{
    /// <summary>
    /// Gives managed classes a native class of their own, so that they can stand in native objects.
    /// </summary>
    public static class ClassInjector
    {
        public static void RegisterTypeInIl2Cpp<T>()
            where T : class
        {
            if (Il2CppClassPointerStore<T>.NativeClassPtr == IntPtr.Zero)
                Il2CppClassPointerStore<T>.NativeClassPtr = NativeDomain.DefineClass("InjectedMonoTypes", typeof(T).Namespace, typeof(T).Name, IntPtr.Zero);
        }

        /// <summary>
        /// A new native object of T's registered class.
        /// </summary>
        public static IntPtr DerivedConstructorPointer<T>()
        {
            var klass = Il2CppClassPointerStore<T>.NativeClassPtr;
            return klass != IntPtr.Zero
                ? IL2CPP.il2cpp_object_new(klass)
                : throw new InvalidOperationException($"{typeof(T).FullName} is not registered in IL2CPP");
        }

        /// <summary>
        /// Runs as the injected object's native constructor would, and records it.
        /// </summary>
        public static void DerivedConstructorBody(Il2CppObjectBase objectBase) =>
            NativeDomain.Record(objectBase.Pointer, objectBase.GetType().Name, ".ctor", null);
    }
}
