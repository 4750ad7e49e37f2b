// Stand-in for the host's weak handles: they refer to a native object without owning it and turn invalid once the host frees it.
using System;

namespace Autodesk.Revit
{
    internal struct WeakHandle<T> : IDisposable where T : unmanaged
    {
        private readonly int m_id;

        internal unsafe WeakHandle(T* target) { m_id = global::Module1.NewWeakReference(target); }

        public unsafe bool isValid() => global::Module1.GetWeakTarget(m_id) != null;

        public unsafe T* getValidPtr() => (T*)global::Module1.GetWeakTarget(m_id);

        public void Dispose() => global::Module1.ReleaseWeakReference(m_id);
    }

    internal struct WeakObjectHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationService> m_handle;
        internal unsafe WeakObjectHandle(global::FabricationService* target) { m_handle = new WeakHandle<global::FabricationService>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationService* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakServiceButtonHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationServiceButton> m_handle;
        internal unsafe WeakServiceButtonHandle(global::FabricationServiceButton* target) { m_handle = new WeakHandle<global::FabricationServiceButton>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationServiceButton* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakNetworkChangeHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationNetworkChangeService> m_handle;
        internal unsafe WeakNetworkChangeHandle(global::FabricationNetworkChangeService* target) { m_handle = new WeakHandle<global::FabricationNetworkChangeService>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationNetworkChangeService* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakHostedInfoHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationHostedInfo> m_handle;
        internal unsafe WeakHostedInfoHandle(global::FabricationHostedInfo* target) { m_handle = new WeakHandle<global::FabricationHostedInfo>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationHostedInfo* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakDimensionHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationDim> m_handle;
        internal unsafe WeakDimensionHandle(global::FabricationDim* target) { m_handle = new WeakHandle<global::FabricationDim>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationDim* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakRodInfoHandle : IDisposable
    {
        private readonly WeakHandle<global::FabricationRodInfo> m_handle;
        internal unsafe WeakRodInfoHandle(global::FabricationRodInfo* target) { m_handle = new WeakHandle<global::FabricationRodInfo>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::FabricationRodInfo* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakObjectReference : IDisposable
    {
        private readonly WeakHandle<global::Polyloop> m_handle;
        internal unsafe WeakObjectReference(global::Polyloop* target) { m_handle = new WeakHandle<global::Polyloop>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::Polyloop* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct WeakPointerHandle : IDisposable
    {
        private readonly WeakHandle<global::IFamilyLoadOptions> m_handle;
        internal unsafe WeakPointerHandle(global::IFamilyLoadOptions* target) { m_handle = new WeakHandle<global::IFamilyLoadOptions>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::IFamilyLoadOptions* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct RoutingPreferenceRuleWeakRef : IDisposable
    {
        private readonly WeakHandle<global::RoutingPreferenceRule> m_handle;
        internal unsafe RoutingPreferenceRuleWeakRef(global::RoutingPreferenceRule* target) { m_handle = new WeakHandle<global::RoutingPreferenceRule>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::RoutingPreferenceRule* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    internal struct ZoneEquipmentDataWeakRef : IDisposable
    {
        private readonly WeakHandle<global::ZoneEquipmentData> m_handle;
        internal unsafe ZoneEquipmentDataWeakRef(global::ZoneEquipmentData* target) { m_handle = new WeakHandle<global::ZoneEquipmentData>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::ZoneEquipmentData* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    /// <summary>The weak handle of a structural section.</summary>
    internal struct WeakStructuralSectionHandle : IDisposable
    {
        private readonly WeakHandle<global::StructuralSection> m_handle;
        internal unsafe WeakStructuralSectionHandle(global::StructuralSection* target) { m_handle = new WeakHandle<global::StructuralSection>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::StructuralSection* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }

    /// <summary>The weak handle of the analysis parameters of a structural section.</summary>
    internal struct WeakStructuralSectionAnalysisParamsHandle : IDisposable
    {
        private readonly WeakHandle<global::StructuralSectionAnalysisParams> m_handle;
        internal unsafe WeakStructuralSectionAnalysisParamsHandle(global::StructuralSectionAnalysisParams* target) { m_handle = new WeakHandle<global::StructuralSectionAnalysisParams>(target); }
        public bool isValid() => m_handle.isValid();
        public unsafe global::StructuralSectionAnalysisParams* getValidPtr() => m_handle.getValidPtr();
        public void Dispose() => m_handle.Dispose();
    }
}
