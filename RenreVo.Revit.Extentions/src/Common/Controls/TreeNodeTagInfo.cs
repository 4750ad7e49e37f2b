/*
 * Bundles a category id, a type id, an optional family id and a preview bitmap into one mutable
 * object.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        /// <summary>
        /// Neither constructor sets this, so it stays false until a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }

        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Leaves the family id null until FamilyId is assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Takes the family id before the type id.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId { get => _typeId; set => _typeId = value; }
        public ElementId FamilyId { get => _familyId; set => _familyId = value; }

        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
    }
}
