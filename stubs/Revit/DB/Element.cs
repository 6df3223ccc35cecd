// Stand-in for the Revit API (Autodesk.Revit.DB), the host program's library: not part of the product.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>A model element; making one adds it to its document, as the host would.</summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = new ElementId(document.NextId());
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }

        public string UniqueId { get; }

        public Document Document { get; }
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public class Document
    {
        private int _lastId;

        internal int NextId() => ++_lastId;
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
    }

    public class Transform
    {
    }

    public class Plane
    {
    }
}
