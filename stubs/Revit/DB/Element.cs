// Stand-in for the Revit API (Autodesk.Revit.DB), the host program's library: not part of the product.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>A model element; making one adds it to its document, as the host would.</summary>
    public class Element
    {
        private ElementId _typeId = new ElementId(-1);

        private readonly List<Parameter> _parameters = new List<Parameter>();

        public Element(Document document)
        {
            Document = document;
            Id = new ElementId(document.Add(this));
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }

        public string UniqueId { get; }

        public Document Document { get; }

        /// <summary>Set by a caller playing the host.</summary>
        public Location Location { get; set; }

        public ElementId GetTypeId() => _typeId;

        public void ChangeTypeId(ElementId typeId)
        {
            _typeId = typeId;
        }

        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);

        internal void AddParameter(Parameter parameter) => _parameters.Add(parameter);
    }

    /// <summary>A parameter; making one adds it to its element, as the host would.</summary>
    public class Parameter
    {
        private double _value;

        public Parameter(Element element, string name)
        {
            Name = name;
            element.AddParameter(this);
        }

        public string Name { get; }

        public bool HasValue { get; private set; }

        public double AsDouble() => _value;

        public bool Set(double value)
        {
            _value = value;
            HasValue = true;
            return true;
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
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
        internal List<Element> Elements { get; } = new List<Element>();

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));

        internal int Add(Element element)
        {
            Elements.Add(element);
            return Elements.Count;
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>Keeps the elements of the class or a class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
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
}
