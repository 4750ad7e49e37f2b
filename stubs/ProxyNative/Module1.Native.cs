// Stand-in for the host's native functions that Module1 calls: real unmanaged memory, with destructor calls, frees and hospice hand-overs counted.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    private static readonly Dictionary<IntPtr, ulong> s_liveBlocks = new Dictionary<IntPtr, ulong>();
    private static readonly Dictionary<int, IntPtr> s_weakTargets = new Dictionary<int, IntPtr>();
    private static int s_lastWeakId;

    /// <summary>The hospice the host has opened for objects discarded on the finalizer thread, or null.</summary>
    internal static unsafe DiscardedObjectsHospice* ActiveHospice;

    /// <summary>Whether the host lets native objects be deleted outside Dispose when no hospice is open.</summary>
    internal static bool DeleteEnabled = true;

    internal static int DestructorCalls;
    internal static int FreeCalls;
    internal static int SizedDeleteCalls;

    //
    // The host's heap
    //

    internal static unsafe T* New<T>() where T : unmanaged
    {
        T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
        *p = default(T);
        lock (s_liveBlocks)
        {
            s_liveBlocks.Add((IntPtr)p, (ulong)sizeof(T));
        }
        return p;
    }

    internal static unsafe bool IsAllocated(void* p)
    {
        lock (s_liveBlocks)
        {
            return s_liveBlocks.ContainsKey((IntPtr)p);
        }
    }

    internal static unsafe void Destruct(void* p)
    {
        Interlocked.Increment(ref DestructorCalls);
    }

    /// <summary>Frees a block of the host's heap; weak handles to it turn invalid.</summary>
    internal static unsafe void Free(void* p)
    {
        lock (s_liveBlocks)
        {
            if (!s_liveBlocks.Remove((IntPtr)p))
            {
                throw new InvalidOperationException("The block was not allocated or is already freed.");
            }
            foreach (int id in new List<int>(s_weakTargets.Keys))
            {
                if (s_weakTargets[id] == (IntPtr)p)
                {
                    s_weakTargets[id] = IntPtr.Zero;
                }
            }
        }
        Marshal.FreeHGlobal((IntPtr)p);
        Interlocked.Increment(ref FreeCalls);
    }

    /// <summary>The sized delete: the size must be the one the block was allocated with.</summary>
    internal static unsafe void delete(void* p, ulong size)
    {
        lock (s_liveBlocks)
        {
            if (s_liveBlocks.TryGetValue((IntPtr)p, out ulong allocated) && allocated != size)
            {
                throw new InvalidOperationException("Sized delete of " + size + " bytes for a block of " + allocated + ".");
            }
        }
        Free(p);
        Interlocked.Increment(ref SizedDeleteCalls);
    }

    //
    // Weak references
    //

    internal static unsafe int NewWeakReference(void* target)
    {
        lock (s_liveBlocks)
        {
            s_weakTargets.Add(++s_lastWeakId, (IntPtr)target);
            return s_lastWeakId;
        }
    }

    internal static unsafe void* GetWeakTarget(int id)
    {
        lock (s_liveBlocks)
        {
            return s_weakTargets.TryGetValue(id, out IntPtr target) ? (void*)target : null;
        }
    }

    internal static void ReleaseWeakReference(int id)
    {
        lock (s_liveBlocks)
        {
            s_weakTargets.Remove(id);
        }
    }

    //
    // The discarded-objects hospice
    //

    internal static unsafe DiscardedObjectsHospice* GetActiveHospice() => ActiveHospice;

    /// <summary>Hospices are not nested here, so a hospice takes what is discarded while it is active.</summary>
    internal static unsafe DiscardedObjectsHospice* GetEnclosingHospice(DiscardedObjectsHospice* hospice) => hospice;

    internal static bool IsDeleteEnabled() => DeleteEnabled;

    internal static unsafe void Discard(DiscardedObjectsHospice* hospice, void* p)
    {
        Interlocked.Increment(ref hospice->DiscardedCount);
    }

    internal static unsafe void DiscardRoutingCondition(DiscardedObjectsHospice* hospice, RoutingCondition* p) => Discard(hospice, p);
    internal static unsafe void DiscardRoutingConditions(DiscardedObjectsHospice* hospice, RoutingConditions* p) => Discard(hospice, p);
    internal static unsafe void DiscardRoutingPreferenceRule(DiscardedObjectsHospice* hospice, RoutingPreferenceRule* p) => Discard(hospice, p);
    internal static unsafe void DiscardZoneEquipmentData(DiscardedObjectsHospice* hospice, ZoneEquipmentData* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationNetworkChangeService(DiscardedObjectsHospice* hospice, FabricationNetworkChangeService* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationPartRouteEnd(DiscardedObjectsHospice* hospice, FabricationPartRouteEnd* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationSaveJobOptions(DiscardedObjectsHospice* hospice, FabricationSaveJobOptions* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationHostedInfo(DiscardedObjectsHospice* hospice, FabricationHostedInfo* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationDim(DiscardedObjectsHospice* hospice, FabricationDim* p) => Discard(hospice, p);
    internal static unsafe void DiscardFabricationRodInfo(DiscardedObjectsHospice* hospice, FabricationRodInfo* p) => Discard(hospice, p);
    internal static unsafe void DiscardBuildingEnvelopeAnalyzerOptions(DiscardedObjectsHospice* hospice, BuildingEnvelopeAnalyzerOptions* p) => Discard(hospice, p);
    internal static unsafe void DiscardBuildingEnvelopeAnalyzer(DiscardedObjectsHospice* hospice, BuildingEnvelopeAnalyzer* p) => Discard(hospice, p);
    internal static unsafe void DiscardEnergyAnalysisDetailModelOptions(DiscardedObjectsHospice* hospice, EnergyAnalysisDetailModelOptions* p) => Discard(hospice, p);
    internal static unsafe void DiscardPolyloop(DiscardedObjectsHospice* hospice, Polyloop* p) => Discard(hospice, p);
    internal static unsafe void DiscardSystemsAnalysisOptions(DiscardedObjectsHospice* hospice, SystemsAnalysisOptions* p) => Discard(hospice, p);

    //
    // Constructors, destructors and frees of the native objects
    //

    internal static unsafe RoutingCondition* ADNRoutingCondition(double diameter)
    {
        RoutingCondition* p = New<RoutingCondition>();
        p->NominalDiameter = diameter;
        return p;
    }

    internal static unsafe RoutingConditions* ADNRoutingConditions(global::Autodesk.Revit.Proxy.DB.RoutingPreferenceErrorLevelProxy errorLevel)
    {
        RoutingConditions* p = New<RoutingConditions>();
        p->ErrorLevel = (int)errorLevel;
        return p;
    }

    internal static unsafe FabricationSaveJobOptions* CreateFabricationSaveJobOptions() => New<FabricationSaveJobOptions>();

    internal static unsafe FabricationSaveJobOptions* CreateFabricationSaveJobOptions(bool addHolesForTaps)
    {
        FabricationSaveJobOptions* p = New<FabricationSaveJobOptions>();
        p->AddHolesForTaps = addHolesForTaps;
        return p;
    }

    internal static unsafe BuildingEnvelopeAnalyzerOptions* CreateBuildingEnvelopeAnalyzerOptions() => New<BuildingEnvelopeAnalyzerOptions>();
    internal static unsafe EnergyAnalysisDetailModelOptions* CreateEnergyAnalysisDetailModelOptions() => New<EnergyAnalysisDetailModelOptions>();
    internal static unsafe SystemsAnalysisOptions* CreateSystemsAnalysisOptions() => New<SystemsAnalysisOptions>();

    internal static unsafe void ADNRoutingCondition_dtor(RoutingCondition* p) => Destruct(p);
    internal static unsafe void ADNRoutingConditions_dtor(RoutingConditions* p) => Destruct(p);
    internal static unsafe void ADNRoutingPreferenceRule_dtor(RoutingPreferenceRule* p) => Destruct(p);
    internal static unsafe void ADNZoneEquipmentData_dtor(ZoneEquipmentData* p) => Destruct(p);
    internal static unsafe void FabricationNetworkChangeServiceDestructor(FabricationNetworkChangeService* p) => Destruct(p);
    internal static unsafe void FabricationPartRouteEndDestructor(FabricationPartRouteEnd* p) => Destruct(p);
    internal static unsafe void FabricationHostedInfoDestructor(FabricationHostedInfo* p) => Destruct(p);
    internal static unsafe void FabricationDimDestructor(FabricationDim* p) => Destruct(p);
    internal static unsafe void FabricationRodInfoDestructor(FabricationRodInfo* p) => Destruct(p);
    internal static unsafe void BuildingEnvelopeAnalyzerDestructor(BuildingEnvelopeAnalyzer* p) => Destruct(p);
    internal static unsafe void PolyloopDestructor(Polyloop* p) => Destruct(p);
    internal static unsafe void SystemsAnalysisOptionsDestructor(SystemsAnalysisOptions* p) => Destruct(p);
    internal static unsafe void SweptProfileDestructor(SweptProfile* p) => Destruct(p);

    internal static unsafe void FreeRoutingPreferenceRule(void* p) => Free(p);
    internal static unsafe void FreeZoneEquipmentData(void* p) => Free(p);
    internal static unsafe void FreeFabricationHostedInfo(void* p) => Free(p);
    internal static unsafe void FreeFabricationDim(void* p) => Free(p);
    internal static unsafe void FreeFabricationRodInfo(void* p) => Free(p);
    internal static unsafe void FreePolyloop(Polyloop* p) => Free(p);

    internal static unsafe void FabricWireItemDestructor(FabricWireItem* p) => Destruct(p);
    internal static unsafe void RebarConstraintDestructor(RebarConstraint* p) => Destruct(p);
    internal static unsafe void RebarConstraintsManagerDestructor(RebarConstraintsManager* p) => Destruct(p);
    internal static unsafe void RebarContainerItemDestructor(RebarContainerItem* p) => Destruct(p);
    internal static unsafe void RebarContainerParameterManagerDestructor(RebarContainerParameterManager* p) => Destruct(p);
    internal static unsafe void RebarFreeFormAccessorDestructor(RebarFreeFormAccessor* p) => Destruct(p);
    internal static unsafe void RebarHostDataDestructor(RebarHostData* p) => Destruct(p);

    internal static unsafe void FabricWireItemOperatorDelete(void* p) => Free(p);
    internal static unsafe void RebarContainerItemOperatorDelete(void* p) => Free(p);
    internal static unsafe void RebarContainerParameterManagerOperatorDelete(void* p) => Free(p);
    internal static unsafe void RebarHostDataOperatorDelete(void* p) => Free(p);

    /// <summary>Drops one handle of a shared object; the last one frees the object and its count.</summary>
    internal static unsafe void ReleaseSharedHandle(std.SharedHandleBase* h)
    {
        if (h->UseCount != null && Interlocked.Decrement(ref *h->UseCount) == 0)
        {
            Free(h->Object);
            Free(h->UseCount);
        }
        h->Object = null;
        h->UseCount = null;
    }

    //
    // Critical sections
    //

    internal static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        int thread = Thread.CurrentThread.ManagedThreadId;
        if (Volatile.Read(ref cs->OwningThread) != thread)
        {
            while (Interlocked.CompareExchange(ref cs->LockCount, 1, 0) != 0)
            {
                Thread.Yield();
            }
            cs->OwningThread = thread;
        }
        cs->RecursionCount++;
    }

    internal static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        if (--cs->RecursionCount == 0)
        {
            cs->OwningThread = 0;
            Volatile.Write(ref cs->LockCount, 0);
        }
    }
}
