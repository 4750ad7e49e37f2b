/*
 * Wraps a Revit host type (wall, floor, roof and similar) for display in WPF. It keeps the type
 * itself, a 32x32 preview bitmap and a curtain-wall centerline flag, and it tells the view whether
 * the curtain-wall settings should be shown. Only the flag is serialized here; the type, the image
 * and the visibility are marked XmlIgnore.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using RenreVo.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using System.Xml.Serialization;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }
        /// <summary>
        /// Leaves FrameHostType and PreviewImage null, so the curtain-wall settings are collapsed
        /// until a type is assigned.
        /// </summary>
        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        /// <summary>
        /// The result is Visible only for a WallType whose Kind is Curtain. Basic or stacked walls,
        /// non-wall host types and a null FrameHostType all give Collapsed.
        /// </summary>
        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible =>
            (FrameHostType as WallType)?.Kind == WallKind.Curtain
                ? Visibility.Visible
                : Visibility.Collapsed;

        /// <summary>
        /// This is the one setting this class adds that is written to XML.
        /// </summary>
        public bool CurtainWallCenterlineIsInCoreLayer { get; set;}

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer)
            : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;

            // Revit draws the preview at 256x256, and WPF then scales it down to 32x32. When there
            // is no preview image, PreviewImage stays null. The GDI handle and the bitmap are freed
            // once the copy is made.
            var previewImage = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            if (previewImage != null)
            {
                var hBitmap = previewImage.GetHbitmap();
                PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap, 
                    System.IntPtr.Zero, 
                    Int32Rect.Empty, 
                    BitmapSizeOptions.FromWidthAndHeight(32, 32));
                DeleteObject(hBitmap);
                previewImage.Dispose();
            }
        }

        /// <summary>
        /// The handle returned by GetHbitmap is not released by the garbage collector, so it is
        /// freed through gdi32 directly.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);
    }
}
