/*
 * Holds a Revit category id, type id, optional family id and a preview bitmap, all exposed as
 * read-write properties over private fields. It has no behaviour beyond storing what the
 * constructors or setters receive.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    /// <summary>
    /// Set independently of PreviewImage; nothing here keeps the flag and the image consistent.
    /// </summary>
    public bool NoImage { get; set; } = false;

    /// <summary>
    /// Create Node Tag with Revit element.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        // This overload never assigns _familyId, so FamilyId stays null until set through its
        // property.
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    /// <summary>
    /// Create Node Tag with revit element.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
    /// <summary>
    /// Setters pass values straight through without checks, so null ids or images are accepted.
    /// </summary>
    public ElementId TypeId
    {
        get { return _typeId; }
        set { _typeId = value; }
    }

    public ElementId FamilyId
    {
        get { return _familyId; }
        set { _familyId = value; }
    }

    public Bitmap PreviewImage
    {
        get { return _previewImage; }
        set { _previewImage = value; }
    }

    public ElementId CategoryId
    {
        get { return _categoryId; }
        set { _categoryId = value; }
    }
}
