/*
 * Holds data about one Revit element: its id, insertion point and host, and optionally its facing
 * and hand orientation and a rotation. Values come in through either constructor and can be
 * replaced later through the read-write properties. Nothing is computed or checked here, so
 * callers must supply values that fit together.
 */
using ObroNor.Revit.Extentions.Forms;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.Extentions.Forms
{
    /// <summary>
    /// 已选择的元素信息
    /// </summary>
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private XYZ _handOrientation;
        private XYZ _facingOrientation;
        private Element _host;
        private double _rotation;

        /// <summary>
        /// With this shorter form, facing and hand orientation stay null and rotation stays 0, so
        /// code reading those properties must allow for unset values.
        /// </summary>
        public SelectedElementsInfo(ElementId id,XYZ insertionPoint,Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Sets every field; facing comes before rotation and hand orientation in the parameter
        /// order.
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

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get => _host;
            set => _host = value;
        }

        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }
        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
