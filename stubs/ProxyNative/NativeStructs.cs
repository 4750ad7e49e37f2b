// Stand-in for the host's native side of the proxies: the native structs they point to, laid out in unmanaged memory.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 80)]
internal struct RoutingCondition { public double NominalDiameter; }

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct RoutingConditions { public int ErrorLevel; }

internal struct RoutingPreferenceRule { }

internal struct ZoneEquipmentData { }

internal struct FabricationService { }

internal struct FabricationServiceButton { }

[StructLayout(LayoutKind.Sequential, Size = 304)]
internal struct FabricationNetworkChangeService { }

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct FabricationPartRouteEnd { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FabricationSaveJobOptions { public bool AddHolesForTaps; }

internal struct FabricationHostedInfo { }

internal struct FabricationDim { }

internal struct FabricationRodInfo { }

[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct BuildingEnvelopeAnalyzer { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct BuildingEnvelopeAnalyzerOptions { }

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct EnergyAnalysisDetailModelOptions { }

internal struct Polyloop { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct SystemsAnalysisOptions { }

internal struct IFamilyLoadOptions { }

internal struct StructuralSection { }

internal struct StructuralSectionAnalysisParams { }

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct SweptProfile { }

/// <summary>
/// Takes native objects that proxies discard on the finalizer thread, for the host to free later on its own thread.
/// </summary>
internal struct DiscardedObjectsHospice
{
    public int DiscardedCount;

    /// <summary>Holds the critical section it entered, so that leaving needs only the block.</summary>
    internal unsafe struct CriticalBlock { public _RTL_CRITICAL_SECTION* Section; }
}

/// <summary>A recursive lock: the owning thread may enter again and leaves as often as it entered.</summary>
internal struct _RTL_CRITICAL_SECTION
{
    public int LockCount;
    public int RecursionCount;
    public int OwningThread;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct FabricWireItem { }

internal struct FabricWireType { }

internal struct FabricSheetType { }

internal struct PathReinSpanSymbol { }

internal struct PathReinforcement { }

internal struct PathReinforcementType { }

internal struct Pick { }

internal struct Rebar { }

internal struct RebarBarType { }

internal struct RebarConstrainedHandle { }

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct RebarConstraint { }

[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct RebarConstraintsManager { }

internal struct RebarContainer { }

[StructLayout(LayoutKind.Sequential, Size = 376)]
internal struct RebarContainerItem { }

[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct RebarContainerParameterManager { }

internal struct RebarContainerType { }

internal struct RebarCoupler { }

internal struct RebarCurvesData { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RebarFreeFormAccessor { }

internal struct RebarHandleNameData { }

internal struct RebarHandlePositionData { }

internal struct RebarHandlesData { }

internal struct RebarHookType { }

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct RebarHostData { }

internal struct RebarInSystem { }

internal struct RebarReinforcementData { }

internal struct RebarRoundingManager { }

internal struct RebarShape { }

internal struct RebarShapeConstraint180DegreeBendArcLength { }

internal struct RebarShapeDrivenAccessor { }

internal struct RebarTrimExtendData { }

internal struct ReinforcementData { }

// Slots that hold one native pointer, the object they own.
internal unsafe struct NativeHandle { public void* Pointer; }
internal unsafe struct RebarHandleSlot { public void* Pointer; }
internal unsafe struct HandleSlotAle { public void* Pointer; }
internal unsafe struct HandleSlotAli { public void* Pointer; }
internal unsafe struct FreeFormHandleSlot { public void* Pointer; }
internal unsafe struct InSystemHandleSlot { public void* Pointer; }
internal unsafe struct SizedBlock108 { public void* Pointer; }
internal unsafe struct RebarConstrainedHandleSlot { public void* Pointer; }
internal unsafe struct RebarConstraintSlot { public void* Pointer; }
internal unsafe struct RebarConstraintsManagerSlot { public void* Pointer; }

namespace std
{
    /// <summary>A shared handle: the object and the count of handles sharing it, both on the host's heap.</summary>
    internal unsafe struct SharedHandleBase
    {
        public void* Object;
        public int* UseCount;
    }

    internal struct SharedHandle { public SharedHandleBase Base; }
}

namespace ServerBridge
{
    /// <summary>The native static whose construction creates the rebar update server bridge.</summary>
    internal struct IRebarUpdateServerBridgeCreatorConstructor { }
}
