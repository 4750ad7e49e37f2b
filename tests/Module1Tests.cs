using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("ProxyNative")]
    public unsafe class Module1Tests
    {
        [Fact]
        public void NullProxyToNativeIsLeftUntouchedZeroedOrRefusedNamingTheArgument()
        {
            FabricWireItem* native = (FabricWireItem*)new IntPtr(8);
            Module1.FabricWireItemProxyToNative(null, &native, null);
            Assert.True(native == (FabricWireItem*)new IntPtr(8));

            var allowNull = new ManagedProxyToNativeParameter { Option = ManagedProxyToNativeOption.AllowNullPointer, ArgName = "item" };
            Module1.FabricWireItemProxyToNative(null, &native, allowNull);
            Assert.True(native == null);

            var e = Assert.Throws<ArgumentNullExceptionProxy>(() =>
            {
                FabricWireItem* refused;
                Module1.FabricWireItemProxyToNative(null, &refused, new ManagedProxyToNativeParameter { ArgName = "item" });
            });
            Assert.Equal("item", e.ParamName);
        }

        [Fact]
        public void CreatorsGiveProxiesThatOwnOrOnlyReferTheirNativeObject()
        {
            FabricWireItem* p = Module1.New<FabricWireItem>();
            var owning = (FabricWireItemProxy)Module1.FabricWireItemProxy_FabricWireItem_Creator(p, true);
            var referring = (FabricWireItemProxy)Module1.FabricWireItemProxy_FabricWireItem_Creator(p, false);
            FabricWireItem* fromOwning = null, fromReferring = null;
            Module1.FabricWireItemProxyToNative(owning, &fromOwning, null);
            Module1.FabricWireItemProxyToNative(referring, &fromReferring, null);
            Assert.True(fromOwning == p && fromReferring == p);

            Module1.DeleteFabricWireItem(p, 1);

            Assert.True(referring.getNativeObjectAsFabricWireItem() == null);
            Assert.True(owning.getNativeObjectAsFabricWireItem() == p);

            RebarConstrainedHandle* handle = Module1.New<RebarConstrainedHandle>();
            RebarConstrainedHandleSlot slot = new RebarConstrainedHandleSlot { Pointer = handle };
            RebarConstrainedHandleProxy taken = null;
            Module1.RebarConstrainedHandleNativeToManaged(&slot, ref taken);
            Assert.True(slot.Pointer == null);
            Assert.True(taken.getNativeObjectAsRebarConstrainedHandle() == handle);
            Module1.Free(handle);
        }

        [Fact]
        public void DeleteAlwaysDestructsAndFreesOnlyWithBitOneBySizeWithBitFour()
        {
            int destructed = Module1.DestructorCalls, freed = Module1.FreeCalls, sized = Module1.SizedDeleteCalls;
            FabricWireItem* kept = Module1.New<FabricWireItem>();
            FabricWireItem* byType = Module1.New<FabricWireItem>();
            FabricWireItem* bySize = Module1.New<FabricWireItem>();

            Assert.True(Module1.DeleteFabricWireItem(kept, 0) == kept);
            Module1.DeleteFabricWireItem(byType, 1);
            Module1.DeleteFabricWireItem(bySize, 5);

            Assert.Equal(destructed + 3, Module1.DestructorCalls);
            Assert.Equal(freed + 2, Module1.FreeCalls);
            Assert.Equal(sized + 1, Module1.SizedDeleteCalls);
            Assert.True(Module1.IsAllocated(kept));
            Assert.False(Module1.IsAllocated(byType) || Module1.IsAllocated(bySize));
            Module1.Free(kept);
        }

        [Fact]
        public void CriticalBlockEnteredAndLeftLeavesTheSectionFree()
        {
            _RTL_CRITICAL_SECTION cs = default;
            DiscardedObjectsHospice.CriticalBlock outer, inner;

            Assert.True(Module1.EnterCriticalBlock(&outer, &cs) == &outer);
            Module1.EnterCriticalBlock(&inner, &cs);
            Assert.Equal(1, cs.LockCount);
            Assert.Equal(2, cs.RecursionCount);
            Module1.LeaveCriticalBlock(&inner);
            Assert.Equal(1, cs.LockCount);
            Module1.LeaveCriticalBlock(&outer);

            Assert.Equal(0, cs.LockCount);
            Assert.Equal(0, cs.OwningThread);
        }

        [Fact]
        public void ZeroHandleZeroesTheSlotAndReturnsIt()
        {
            RebarHandleSlot slot = new RebarHandleSlot { Pointer = (void*)new IntPtr(8) };
            Assert.True(Module1.ZeroHandle(&slot) == &slot);
            Assert.True(slot.Pointer == null);
        }
    }
}
