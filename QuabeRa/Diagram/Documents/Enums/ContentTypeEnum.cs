namespace QuabeRa.Diagram.Documents.Enums
{
    /// <summary>
    /// The kinds of document a shape can carry.
    /// </summary>
    public enum ContentTypeEnum
    {
        Word,
        Spreadsheet,
        Pdf,
        Video,
        Picture,
        Mindmap,
        Diagram,
        Kanban
    }
}
