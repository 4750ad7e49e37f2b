using Autodesk.Revit.UI;

namespace RenreVo.ElementExtentions
{
    /// <summary>
    /// Hands the document open in the user interface to the tools that work on it.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
