/*
 * Records the identity (family name, type name, UID) and the width and depth of a type, copied
 * from a CommonTypeInfoBase, from a SerializedType, or from separate values. Both IsEqaulTo
 * overloads match a candidate on the three identity strings alone.
 */
namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// With no setter, TypeFamilyName can only be assigned in the constructors, so it stays
        /// fixed afterwards while the other properties remain writable.
        /// </summary>
        public string TypeFamilyName { get;  }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo) 
        {
            TypeName= commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth=depth;
        }

        /// <summary>
        /// Returns false for null; otherwise uses ordinal string equality on type name, family name
        /// and UID. Width and Depth are ignored, so two types with equal names and UID but
        /// different sizes still match.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
                return false;

            return (commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID);

        }
        /// <summary>
        /// Uses the same null check and three-field matching as the CommonTypeInfoBase overload.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (commonTypeInfo == null)
                return false;

            return (commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID);

        }
    }
}
