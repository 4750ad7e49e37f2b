/*
 * Holds, in mutable fields behind get/set properties, the data taken from one selected Revit
 * element for later placement work: its id, insertion point and host, plus an optional facing
 * direction, hand direction and rotation.
 */
using RenreVo.ElementExtentions;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Forms = System.Windows.Forms;

namespace RenreVo.Revit.Extentions.Forms
{
    /// <summary>
    /// Дополнительная инфорация о выделенном элементе для создания точки размещения 
    /// </summary>
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
        public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
        public double Rotation { get => _rotation; set => _rotation = value; }
        public Element Host { get => _host; set => _host = value; }

        /// <summary>
        /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so any reader of
        /// those properties must handle the unset case.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Stores every argument exactly as passed, with no null or range checks; the unit of
        /// rotation is whatever the caller supplies.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
        public ElementId Id { get => _id; set => _id = value; }
    }
}
