namespace QuabeRa.Diagram.Core.BusinessObjects
{
    /// <summary>
    /// A shape gallery of the toolbox.
    /// </summary>
    public class DiagramGalleryObject
    {
    }
}
