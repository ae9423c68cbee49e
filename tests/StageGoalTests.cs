/*
 * Checks that StageGoal's lifecycle methods run on the native side and that each of its nine
 * reference fields lives in the matching native field rather than in a managed copy. Each field
 * gets its own fresh native object, which is then read back through the native field and through
 * the property.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Input.Components;
using ST.Save.ApplicationBusinessRules;
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using ST.Stage.ApplicationBusinessRules;
using ST.Stage.FrameworksAndDrivers.Repository;
using Xunit;

namespace ST.Input.Installer.Tests
{
    public class StageGoalTests
    {
        [Fact]
        public void RunsNativelyAndKeepsItsReferencesAtTheirNativeFields()
        {
            var goal = new StageGoal();
            // The log must show the constructor, Awake and Reset in call order, and these calls
            // leave _stageBase null.
            goal.Awake();
            goal.Reset();
            Assert.Equal(new[] { "StageGoal..ctor", "StageGoal.Awake", "StageGoal.Reset" }, Native.CallsOn(goal));
            Assert.Null(goal._stageBase);

            var fields = new[] { "_holdDownButton", "_stageBase", "_stageInitializeInteractor", "_stageDataCache", "_currentSaveData",
                "_saveScope", "_statusRepository", "_stageHistory", "_nextStages" };
            // pointers[i] pairs with fields[i], so storing into the wrong native field shows up as
            // a mismatch.
            var pointers = fields.Select(_ => Native.NewObject()).ToArray();
            goal._holdDownButton = new HoldDownButton(pointers[0]);
            goal._stageBase = new StageBase(pointers[1]);
            goal._stageInitializeInteractor = new StageInitializeInteractor(pointers[2]);
            goal._stageDataCache = new IStageDataCache(pointers[3]);
            goal._currentSaveData = new CurrentSaveData(pointers[4]);
            goal._saveScope = new ISaveScope(pointers[5]);
            goal._statusRepository = new StageStatusRepository(pointers[6]);
            goal._stageHistory = new StageHistory(pointers[7]);
            goal._nextStages = new Il2CppSystem.Collections.Generic.List<StageInformation>(pointers[8]);

            Il2CppObjectBase[] read = { goal._holdDownButton, goal._stageBase, goal._stageInitializeInteractor, goal._stageDataCache,
                goal._currentSaveData, goal._saveScope, goal._statusRepository, goal._stageHistory, goal._nextStages };
            for (var i = 0; i < fields.Length; i++)
            {
                // Reads the raw native field by name, independent of the getter checked on the
                // next line.
                Assert.Equal(pointers[i], NativeDomain.ReadField(goal.Pointer, fields[i]));
                Assert.Equal(pointers[i], read[i].Pointer);
            }
        }
    }
}
