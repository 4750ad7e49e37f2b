using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("ProxyNative")]
    public unsafe class ProxyTests
    {
        class OwningRodInfoProxy : FabricationRodInfoProxy
        {
            internal OwningRodInfoProxy(FabricationRodInfo* owned) { m_pOwnedObject = owned; }
        }

        class OwningZoneEquipmentDataProxy : ZoneEquipmentDataProxy
        {
            internal OwningZoneEquipmentDataProxy(ZoneEquipmentData* owned) { m_pOwnedObject = owned; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ZoneEquipmentData* DropOwningZoneEquipmentDataProxy()
        {
            ZoneEquipmentData* p = Module1.New<ZoneEquipmentData>();
            new OwningZoneEquipmentDataProxy(p);
            return p;
        }

        [Fact]
        public void RoutingConditionProxyOwnsWhatItCreatesAndFreesItOnceOnDispose()
        {
            int destructed = Module1.DestructorCalls, freed = Module1.FreeCalls;
            var proxy = new RoutingConditionProxy(0.25);
            RoutingCondition* p = proxy.getNativeObjectAsRoutingCondition();
            Assert.Equal(0.25, p->NominalDiameter);

            proxy.Dispose();
            proxy.Dispose();

            Assert.False(Module1.IsAllocated(p));
            Assert.Equal(destructed + 1, Module1.DestructorCalls);
            Assert.Equal(freed + 1, Module1.FreeCalls);
            Assert.True(proxy.getNativeObjectAsRoutingCondition() == null);
        }

        [Fact]
        public void FinalizerPathHandsToTheHospiceOrFreesOnlyWhenDeleteIsEnabled()
        {
            var handed = new FabricationPartRouteEndProxy(Module1.New<FabricationPartRouteEnd>());
            var kept = new FabricationPartRouteEndProxy(Module1.New<FabricationPartRouteEnd>());
            var deleted = new FabricationPartRouteEndProxy(Module1.New<FabricationPartRouteEnd>());
            FabricationPartRouteEnd* pHanded = handed.getNativeObjectAsFabricationPartRouteEnd();
            FabricationPartRouteEnd* pKept = kept.getNativeObjectAsFabricationPartRouteEnd();
            FabricationPartRouteEnd* pDeleted = deleted.getNativeObjectAsFabricationPartRouteEnd();
            int destructed = Module1.DestructorCalls;
            DiscardedObjectsHospice hospice = default;
            try
            {
                Module1.ActiveHospice = &hospice;
                handed.ReleaseUnmanagedResources(false);
                Module1.ActiveHospice = null;
                Module1.DeleteEnabled = false;
                kept.ReleaseUnmanagedResources(false);
                Module1.DeleteEnabled = true;
                deleted.ReleaseUnmanagedResources(false);
            }
            finally
            {
                Module1.ActiveHospice = null;
                Module1.DeleteEnabled = true;
            }

            Assert.Equal(1, hospice.DiscardedCount);
            Assert.True(Module1.IsAllocated(pHanded));
            Assert.True(Module1.IsAllocated(pKept));
            Assert.False(Module1.IsAllocated(pDeleted));
            Assert.Equal(destructed + 1, Module1.DestructorCalls);
            Assert.True(kept.getNativeObjectAsFabricationPartRouteEnd() == null);
            Module1.Free(pHanded);
            Module1.Free(pKept);
        }

        [Fact]
        public void DroppedZoneEquipmentDataProxyFreesItsOwnedDataWhenFinalized()
        {
            ZoneEquipmentData* p = DropOwningZoneEquipmentDataProxy();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(Module1.IsAllocated(p));
        }

        [Fact]
        public void OwnedObjectIsValidAndAReferencedOneOnlyWhileTheWeakHandleHoldsIt()
        {
            FabricationRodInfo* p = Module1.New<FabricationRodInfo>();
            var owning = new OwningRodInfoProxy(p);
            var referring = new FabricationRodInfoProxy();
            typeof(FabricationRodInfoProxy).GetField("m_wpRefObject", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(referring, new WeakRodInfoHandle(p));

            Assert.True(owning.IsValidObject);
            Assert.True(referring.IsValidObject);
            Assert.True(referring.getNativeObjectAsFabricationRodInfo() == p);

            owning.Dispose();

            Assert.False(Module1.IsAllocated(p));
            Assert.False(referring.IsValidObject);
            Assert.True(referring.getNativeObjectAsFabricationRodInfo() == null);
            referring.Dispose();
        }

        [Fact]
        public void NullNativePointerIsRefusedNamingTheArgument()
        {
            var e = Assert.Throws<ArgumentNullExceptionProxy>(() => new BuildingEnvelopeAnalyzerProxy(null));
            Assert.Equal("object", e.ParamName);
        }
    }
}
