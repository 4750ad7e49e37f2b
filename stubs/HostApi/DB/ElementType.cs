// Stand-in for the CAD host's API: a type of elements held by the document.
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }

        /// <summary>The stand-in draws no geometry: the preview is a blank image of the size asked.</summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => new System.Drawing.Bitmap(size.Width, size.Height);
    }
}
