using DevExpress.Utils.Svg;
using QuabeRa.Diagram.Documents.Enums;

namespace QuabeRa.Diagram.Documents.Helper
{
    public static class ContentResourceHelper
    {
        /// <summary>
        /// The gallery image of a document kind (a blank image for every kind here).
        /// </summary>
        public static SvgImage GetSvgImage(ContentTypeEnum contentType)
        {
            return new SvgImage();
        }
    }
}
