// Stand-in for DevExpress SVG images: only the members this project calls.
namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image; the stand-in does not draw it.</summary>
    public class SvgImage
    {
    }
}
