/*
 * These tests drive the installer proxies against the in-memory native domain and check three
 * things: the native calls that were logged, the raw field slots, and how native failures come
 * back. The log is shared by every test, so each check filters calls by its own object's pointer
 * instead of counting the whole log.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Xunit;

namespace ST.Input.Installer.Tests
{
    public class InputActionInstallerTests
    {
        [Fact]
        public void InstallsThroughItsNativeObjectAndKeepsItsAsset()
        {
            var installer = new InputActionInstaller();
            // A new object is zeroed memory, so the unset field reads as null.
            Assert.Null(installer.defaultInputActionAsset);
            var asset = Native.NewAsset();
            installer.defaultInputActionAsset = asset;
            installer.InstallBindings();

            Assert.Equal(new[] { "InputActionInstaller..ctor", "InputActionInstaller.InstallBindings" }, Native.CallsOn(installer));
            // The raw slot holds the asset's pointer, so the setter wrote into native memory.
            Assert.Equal(asset.Pointer, NativeDomain.ReadField(installer.Pointer, "defaultInputActionAsset"));
            Assert.Equal(asset.Pointer, installer.defaultInputActionAsset.Pointer);
            // Each read wraps the pointer in a new proxy, so these tests compare Pointer values,
            // not references.
            Assert.NotSame(installer.defaultInputActionAsset, installer.defaultInputActionAsset);
        }

        [Fact]
        public void NativeErrorSurfacesAsIl2CppException()
        {
            // RequireField throws inside the native body. The invoke turns that into a native
            // exception whose _message starts with the exception type's full name, so the test
            // checks with Contains rather than Equal.
            var error = Assert.Throws<Il2CppException>(() => new InputActionInstaller().InstallBindings());
            Assert.Contains("InputActionInstaller.defaultInputActionAsset is not set", error.Message);
        }

        [Fact]
        public void NativeSubclassOverrideIsTheOneThatRuns()
        {
            // The virtual lookup walks up from the object's own class and matches by name and
            // parameter count. The subclass's InstallBindings is therefore found, and its token 1
            // plays no part.
            var parent = IL2CPP.GetIl2CppClass("ST.Inputs.Installer.dll", "ST.Input.Installer", "InputActionInstaller");
            var subclass = NativeDomain.DefineClass("Tests.dll", "Tests", "SceneInputActionInstaller", parent);
            NativeDomain.DefineMethod(subclass, "InstallBindings", 1, (self, args) => { });
            // Wrapping a raw object runs no .ctor, so the log holds only the subclass's call.
            var installer = new InputActionInstaller(IL2CPP.il2cpp_object_new(subclass));

            // The base would fail here, as no asset is set.
            installer.InstallBindings();

            Assert.Equal(new[] { "SceneInputActionInstaller.InstallBindings" }, Native.CallsOn(installer));
        }
    }

    public class InputInstallerTests
    {
        [Fact]
        public void InstallsThroughItsNativeObject()
        {
            var installer = new InputInstaller();
            installer.InstallBindings();

            Assert.Equal(new[] { "InputInstaller..ctor", "InputInstaller.InstallBindings" }, Native.CallsOn(installer));
        }
    }

    public class InputMemoryInstallerTests
    {
        [Fact]
        public void InstallsTheRememberedStateOfANamedAction()
        {
            var installer = new InputMemoryInstaller();
            var asset = Native.NewAsset();
            installer._inputActionAsset = asset;
            installer.InstallBindings();
            installer.InstallInputMemory("Jump");

            Assert.Equal(new[] { "InputMemoryInstaller..ctor", "InputMemoryInstaller.InstallBindings", "InputMemoryInstaller.InstallInputMemory" },
                Native.CallsOn(installer));
            // The argument is logged because InstallInputMemory lists a System.String parameter.
            Assert.Equal("Jump", NativeDomain.Log.Last(c => c.Object == installer.Pointer).Argument);
            Assert.Equal(asset.Pointer, NativeDomain.ReadField(installer.Pointer, "_inputActionAsset"));
            Assert.Equal(asset.Pointer, installer._inputActionAsset.Pointer);
        }

        [Fact]
        public void InstallInputMemoryWithoutAnAssetFailsNatively()
        {
            var installer = new InputMemoryInstaller();

            var error = Assert.Throws<Il2CppException>(() => installer.InstallInputMemory("Jump"));
            Assert.Contains("InputMemoryInstaller._inputActionAsset is not set", error.Message);
        }
    }

    public class NoNativeObjectTests
    {
        [Fact]
        public void ProxyWithoutANativeObjectFailsBeforeAnythingNativeRuns()
        {
            Assert.Throws<NullReferenceException>(() => new InputActionInstaller(IntPtr.Zero).InstallBindings());
            Assert.Throws<NullReferenceException>(() => new InputActionInstaller(IntPtr.Zero).defaultInputActionAsset = Native.NewAsset());
            Assert.Throws<NullReferenceException>(() => new InputInstaller(IntPtr.Zero).InstallBindings());
            Assert.Throws<NullReferenceException>(() => new InputMemoryInstaller(IntPtr.Zero).InstallInputMemory("never run"));
            Assert.Throws<NullReferenceException>(() => new StageGoal(IntPtr.Zero).Awake());
            Assert.Throws<NullReferenceException>(() => new StageGoal(IntPtr.Zero)._stageBase);
            Assert.Throws<NullReferenceException>(() => ((InputInstaller)null).InstallBindings());

            // This proves that none of the failed calls reached Record.
            Assert.DoesNotContain(NativeDomain.Log, c => c.Object == IntPtr.Zero || c.Argument == "never run");
        }
    }
}
